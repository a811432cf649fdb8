using System;

namespace BraraLia.Pages
{
    /// <summary>
    /// The sizing math that the four joint input pages share: unit conversion, the input check,
    /// the four mechanisms, the common torque rules and the four checks. It holds no WPF type, so
    /// the tests compile this file on its own.
    /// </summary>
    public static class motorSizing
    {
        const double g = 9.81;
        const double steelDensity = 7850;

        /// <summary>
        /// Sizes the selected motor for one joint from the texts of its input page, in box order.
        /// joint is "Rotary", "Rack&amp;Pinion", "LeadScrew" or "BeltDrive", the ending of the
        /// appInfo[0] text that customerPage compares. names and units are the labels shown beside
        /// each box. An input that can't be sized gets back the message that names it, and nothing
        /// is filled. Otherwise pageDataMemory, inpDetails, inpValue, inpUnit, outParameters and
        /// appInfo are filled, testStatus is set and the result is null.
        /// </summary>
        public static string sizeFunc(string joint, string[] texts, string[] names, string[] units, string[] motorValues, string rdDim, string rdWeight,
            string[] pageDataMemory, string[] inpDetails, string[] inpValue, string[] inpUnit, string[] outParameters, string[] appInfo, out string testStatus)
        {
            testStatus = null;
            // The inputs that a rule divides by, and the box of the acceleration time; the
            // constant-speed, deceleration and dwell times follow it.
            int[] positive;
            int t;
            switch (joint)
            {
                case "Rotary": positive = new[] { 0, 2, 5, 6, 8 }; t = 6; break;
                case "Rack&Pinion": positive = new[] { 1, 2, 5, 6, 8 }; t = 6; break;
                case "LeadScrew": positive = new[] { 1, 2, 4, 7, 8, 10 }; t = 8; break;
                default: positive = new[] { 2, 4, 7, 8, 10 }; t = 8; break;
            }
            double[] v, motor;
            int bad = inputCheckFunc(texts, positive, out v);
            if (bad >= 0)
            {
                return "Please correct " + names[bad];
            }
            if (inputCheckFunc(new[] { motorValues[0], motorValues[1], motorValues[2], motorValues[3] }, new int[0], out motor) >= 0)
            {
                return "Please correct the motor data on the previous page";
            }

            // Metres per length unit and kilograms per mass unit.
            double L = rdDim == "mm" ? 0.001 : 0.0254;
            double M = rdWeight == "Ibs" ? 0.45359237 : 1;
            double JL, NM, TL, eta, D, m, i, speed;
            switch (joint)
            {
                case "Rotary":
                    D = v[0] * L; m = v[1] * M; i = v[2]; eta = v[5];
                    JL = m * D * D / 8 / (i * i);
                    NM = v[3] * i;
                    TL = v[4] / (i * eta);
                    break;
                case "Rack&Pinion":
                    m = v[0] * M; D = v[1] * L; i = v[2]; speed = v[3] * L; eta = v[5];
                    JL = m * (D / 2) * (D / 2) / (i * i);
                    NM = 60 * speed * i / (Math.PI * D);
                    TL = v[4] * m * g * (D / 2) / (i * eta);
                    // Travel per motor revolution, always in inches; customerPage converts it.
                    outParameters[8] = Math.Round(Math.PI * D / i / 0.0254, 3).ToString();
                    break;
                case "LeadScrew":
                    m = v[0] * M; double P = v[1] * L, d = v[2] * L, length = v[3] * L; i = v[4]; speed = v[5] * L; eta = v[7];
                    JL = (Math.PI * steelDensity * length * Math.Pow(d, 4) / 32 + m * Math.Pow(P / (2 * Math.PI), 2)) / (i * i);
                    NM = 60 * speed * i / P;
                    TL = v[6] * m * g * P / (2 * Math.PI * i * eta);
                    outParameters[8] = Math.Round(P / i / 0.0254, 3).ToString();
                    break;
                default:
                    m = v[0] * M; double mb = v[1] * M; D = v[2] * L; double mp = v[3] * M; i = v[4]; speed = v[5] * L; eta = v[7];
                    // The two pulleys, each a solid disc.
                    double Jp = 2 * mp * D * D / 8;
                    JL = ((m + mb) * (D / 2) * (D / 2) + Jp) / (i * i);
                    NM = 60 * speed * i / (Math.PI * D);
                    TL = v[6] * m * g * (D / 2) / (i * eta);
                    outParameters[8] = Math.Round(Jp, 7).ToString();
                    outParameters[9] = Math.Round(Math.PI * D / i / 0.0254, 3).ToString();
                    break;
            }

            // The common rules: one move of acceleration, constant speed, deceleration and dwell.
            double ta = v[t], tc = v[t + 1], td = v[t + 2], ts = v[t + 3];
            double w = 2 * Math.PI * NM / 60;
            double J = motor[0] + JL / eta;
            double Tacc = J * w / ta + TL;
            double Tdec = TL - J * w / td;
            double Tpeak = Math.Max(Math.Abs(Tacc), Math.Abs(Tdec));
            double Trms = Math.Sqrt((Tacc * Tacc * ta + TL * TL * tc + Tdec * Tdec * td) / (ta + tc + td + ts));
            double ratio = JL / motor[0];
            outParameters[0] = Math.Round(JL, 7).ToString();
            outParameters[1] = Math.Round(ratio, 3).ToString();
            outParameters[2] = Math.Round(NM, 3).ToString();
            outParameters[3] = Math.Round(TL, 3).ToString();
            outParameters[4] = Math.Round(Tacc, 3).ToString();
            outParameters[5] = Math.Round(Tdec, 3).ToString();
            outParameters[6] = Math.Round(Tpeak, 3).ToString();
            outParameters[7] = Math.Round(Trms, 3).ToString();
            // motorValues: [1] rated torque, [2] maximum torque, [3] rated speed.
            testStatus = NM <= motor[3] && Tpeak <= motor[2] && Trms <= motor[1] && ratio <= 10 ? "PASS" : "FAIL";

            for (int k = 0; k < texts.Length; k++)
            {
                pageDataMemory[k] = texts[k];
                inpDetails[k] = names[k];
                inpValue[k] = texts[k];
                inpUnit[k] = units[k];
            }
            appInfo[0] = "Application joint type is " + joint;
            appInfo[1] = "Motor model is " + motorValues[8];
            appInfo[2] = "Drive model is " + motorValues[7];
            return null;
        }

        /// <summary>
        /// Returns the index of the first text that is empty or not a number, or whose number is
        /// zero or less while its index is in positive; -1 when every text can be sized. values
        /// receives the numbers.
        /// </summary>
        static int inputCheckFunc(string[] texts, int[] positive, out double[] values)
        {
            values = new double[texts.Length];
            for (int k = 0; k < texts.Length; k++)
            {
                if (!double.TryParse(texts[k], out values[k]) || (Array.IndexOf(positive, k) >= 0 && values[k] <= 0))
                {
                    return k;
                }
            }
            return -1;
        }
    }
}
