/*
 * Drives motorSizing.sizeFunc the way a joint input page does on Calculate. calculate splits a
 * space-separated string into box texts, gives them generic names and units, and collects every
 * filled array in an inputPage. results checks the rounded results slot by slot and expects a PASS
 * status. The theories change one motor value or one input to trip each check and each refusal.
 */
using System.Linq;
using BraraLia.Pages;
using Xunit;

namespace BraraLia.Tests
{
    /// <summary>
    /// The design's worked examples and the rules they rest on, called as a joint's page 1 calls
    /// the sizing class on Calculate.
    /// </summary>
    public class motorSizingTests
    {
        // Motor EMG-10D as secondPage.dataLogger records it.
        static string[] emg10D() => new[] { "0.0013200", "4.78", "14.30", "2000", "1.127", "0.000", "0.000", "ProNet-10D", "EMG-10D", null };

        class inputPage
        {
            public string[] texts, names, pageDataMemory = new string[50], inpDetails = new string[30], inpValue = new string[30],
                inpUnit = new string[30], outParameters = new string[30], appInfo = new string[5];
            public string testStatus, refused;
        }

        static inputPage calculate(string joint, string inputs, string rdDim, string rdWeight, string[] motorValues = null)
        {
            inputPage p = new inputPage { texts = inputs.Split(' ') };
            // The names "input k" let a refusal message be matched to its box index.
            p.names = p.texts.Select((t, k) => "input " + k).ToArray();
            string[] units = p.texts.Select((t, k) => "unit " + k).ToArray();
            p.refused = motorSizing.sizeFunc(joint, p.texts, p.names, units, motorValues ?? emg10D(), rdDim, rdWeight,
                p.pageDataMemory, p.inpDetails, p.inpValue, p.inpUnit, p.outParameters, p.appInfo, out p.testStatus);
            return p;
        }

        static void results(inputPage p, params double[] expected)
        {
            Assert.Null(p.refused);
            Assert.Equal(expected, p.outParameters.Take(expected.Length).Select(double.Parse));
            // The slot after the last expected one must stay null, so no joint writes more results
            // than its page shows.
            Assert.Null(p.outParameters[expected.Length]);
            Assert.Equal("PASS", p.testStatus);
        }

        [Fact]
        public void rotaryExample()
        {
            inputPage p = calculate("Rotary", "300 10 10 60 2 0.9 0.2 1 0.2 1", "mm", "Kg");
            // Traced: D 0.3 m, m 10 kg and i 10 give JL = 10·0.09/8/100 = 0.001125 and NM = 60·10
            // = 600. With J = 0.00132 + 0.001125/0.9 = 0.00257 and w = 62.83 rad/s, Tacc =
            // 0.00257·62.83/0.2 + 2/9 ≈ 1.03.
            results(p, 0.001125, 0.852, 600, 0.222, 1.03, -0.585, 1.03, 0.371);
            // What the next pages and the report read back.
            Assert.Equal(new[] { "Application joint type is Rotary", "Motor model is EMG-10D", "Drive model is ProNet-10D" }, p.appInfo.Take(3));
            Assert.Equal(p.texts, p.pageDataMemory.Take(10));
            // Only as many slots as there are boxes are written.
            Assert.Null(p.pageDataMemory[10]);
            Assert.Equal(p.texts, p.inpValue.Take(10));
            Assert.Equal("input 9", p.inpDetails[9]);
            Assert.Equal("unit 9", p.inpUnit[9]);
        }

        [Fact]
        public void rackExample()
        {
            // The travel per revolution is π·0.04 m / 1 / 0.0254 = 4.947, still in inches here.
            results(calculate("Rack&Pinion", "20 40 1 500 0.1 0.9 0.1 0.8 0.1 0.5", "mm", "Kg"),
                0.008, 6.061, 238.732, 0.436, 2.988, -2.116, 2.988, 0.998, 4.947);
        }

        [Fact]
        public void leadExample()
        {
            // A lead of 0.01 m and i 1 give 60·0.3/0.01 = 1800 rpm and 0.01/0.0254 = 0.394 inch
            // per revolution.
            results(calculate("LeadScrew", "50 10 20 500 1 300 0.1 0.9 0.1 0.8 0.1 0.5", "mm", "Kg"),
                0.0001883, 0.143, 1800, 0.087, 2.969, -2.796, 2.969, 1.055, 0.394);
        }

        [Fact]
        public void beltExampleInInchAndPounds()
        {
            // A 2 inch pulley travels π·2 = 6.283 inches per revolution, and 1 lb of pulley mass
            // gives Jp = 2·0.4536·0.0508²/8 = 0.0002926.
            results(calculate("BeltDrive", "5 0.5 2 1 1 40 0.1 0.9 0.2 1 0.2 1", "inch", "Ibs"),
                0.0019022, 1.441, 381.972, 0.063, 0.749, -0.624, 0.749, 0.284, 0.0002926, 6.283);
        }

        // The rotary example gives 600 rpm, 1.03 N·m peak, 0.371 N·m RMS and a ratio of 0.852;
        // each motor here fails one check alone.
        [Theory]
        [InlineData(3, "500")]        // rated speed
        [InlineData(2, "1.0")]        // maximum torque
        [InlineData(1, "0.3")]        // rated torque
        [InlineData(0, "0.0001")]     // rotor inertia: ratio 11.25
        public void oneCheckPastItsLimitFails(int slot, string value)
        {
            string[] motor = emg10D();
            // sizeFunc reads slots 0 to 3 as rotor inertia, rated torque, maximum torque and rated
            // speed.
            motor[slot] = value;
            inputPage p = calculate("Rotary", "300 10 10 60 2 0.9 0.2 1 0.2 1", "mm", "Kg", motor);
            Assert.Null(p.refused);
            // A failed check still returns null and fills the results; only the status changes.
            Assert.Equal("FAIL", p.testStatus);
        }

        [Theory]
        [InlineData("", 0)]
        [InlineData("abc", 3)]
        [InlineData("0", 8)]      // deceleration time, divided by
        public void refusedInputIsNamedAndNothingIsFilled(string text, int box)
        {
            string[] inputs = "300 10 10 60 2 0.9 0.2 1 0.2 1".Split(' ');
            // Box 8, the deceleration time, is in Rotary's positive list, so 0 is refused there,
            // while zero is accepted in box 4.
            inputs[box] = text;
            inputPage p = calculate("Rotary", string.Join(" ", inputs), "mm", "Kg");
            Assert.Equal("Please correct input " + box, p.refused);
            Assert.Null(p.testStatus);
            // Every array stays null, so sizeFunc checks all inputs before it writes anything.
            Assert.All(new[] { p.pageDataMemory, p.inpValue, p.outParameters, p.appInfo }, a => Assert.All(a, Assert.Null));
        }

        [Fact]
        public void zeroIsSizedWhereNothingDividesByItAndMotorTextIsChecked()
        {
            // A zero load torque and dwell time divide nothing.
            Assert.Null(calculate("Rotary", "300 10 10 60 0 0.9 0.2 1 0.2 0", "mm", "Kg").refused);
            string[] motor = emg10D();
            motor[1] = "4,78 N";
            // Motor slots 0 to 3 go through the same number check, and the unit suffix makes the
            // text fail to parse.
            Assert.Equal("Please correct the motor data on the previous page", calculate("Rotary", "300 10 10 60 2 0.9 0.2 1 0.2 1", "mm", "Kg", motor).refused);
        }
    }
}
