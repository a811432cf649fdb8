/*
 * Lets the user pick a drive and then a motor from hard-coded lists and shows the data stored for
 * that pair. The constructor fills eleven drive entries and prepares the motor list for the first
 * one. A drive change rebuilds the motor list and the drive-only text through motorDefineFunction,
 * then blanks every motor-specific box and picture. A motor change calls mechanicalSpecFunc for
 * the spec boxes, pictures, and power and resistor text, then fills the two order-code boxes. All
 * lookups key on the two SelectedIndex values, and the two string fields carry the drive-only text
 * that each motor choice builds on.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;

namespace BraraLia.Pages
{
    /// <summary>
    /// Interaction logic for optionPage.xaml
    /// </summary>
    public partial class optionPage : Page
    {
        /// <summary>
        /// driveSpecificationText and brakeEncoderSpecText hold the drive-only text that
        /// motorDefineFunction writes, before any motor details are added. mechanicalSpecFunc
        /// always rebuilds both spec lines from these two fields, so picking one motor after
        /// another replaces the power and resistor part instead of appending to it.
        /// </summary>
        private String rdDim, rdWeight,driveSpecificationText,brakeEncoderSpecText;
        /// <summary>
        /// Takes two strings that the page only stores and later passes to secondPage, without
        /// checking or parsing them. The eleven Add calls fix each drive's SelectedIndex, as the
        /// //n comments show. That index is the key used by motorDefineFunction,
        /// cbMotor_SelectionChanged and mechanicalSpecFunc. Inserting, removing or reordering an
        /// entry shifts every later index, so all three methods would need matching edits.
        /// </summary>
        public optionPage(String dim,String weight)
        {
            // Must run first, because the named controls such as cbDrive, cbMotor and the text
            // boxes are only assigned once the markup has been loaded here. Touching them earlier
            // would throw a NullReferenceException.
            InitializeComponent();
            // rdDim and rdWeight drive no lookup on this page; Button_Click hands them on
            // unchanged when it navigates to secondPage.
            rdDim = dim;
            rdWeight = weight;
           
            //0
            cbDrive.Items.Add("ED3M-xxxxxx");
            //1
            cbDrive.Items.Add("ETS-xxxxxx-APC");
            //2
            cbDrive.Items.Add("ETS-xxxxxx-APG");
            //3
            cbDrive.Items.Add("PRONET-E-01A");
            //4
            cbDrive.Items.Add("PRONET-01A");
            //5
            cbDrive.Items.Add("PRONET-E-xxA");
            //6
            cbDrive.Items.Add("PRONET-xxAMG");
            //7
            cbDrive.Items.Add("PRONET-xxAMF");
            //8
            cbDrive.Items.Add("PRONET-xxDMG");
            //9
            cbDrive.Items.Add("PRONET-E-xxD");
            //10
            cbDrive.Items.Add("PRONET-xxDMA");
            // Index 0 makes ED3M-xxxxxx the starting drive, so the page opens with that drive's
            // motors and text rather than with no selection (index -1).
            cbDrive.SelectedIndex = 0;
            // This second call fills the motor list for drive 0 again and refreshes
            // driveSpecificationText and brakeEncoderSpecText. Those two fields must match the
            // current drive before any motor is chosen.
            motorDefineFunction();


            

        }

        /// <summary>
        /// Leaves this page by building a new secondPage and navigating to it. The drive and motor
        /// chosen here are not passed along. Only the two strings received by the constructor go
        /// with the new page, next to the literals 10 and "rbLead".
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            secondPage sp2 = new secondPage(10, "rbLead", rdDim,rdWeight);
            // The page must be hosted in a navigation container such as a Frame or
            // NavigationWindow. Otherwise NavigationService is null and this call throws.
            NavigationService.Navigate(sp2);
        }

        /// <summary>
        /// Handles a change of drive in three steps. It blanks the two spec texts, then lets
        /// motorDefineFunction rebuild the motor list and write the new drive text, then blanks the
        /// order codes, the seven spec boxes and both pictures. Afterwards no motor data is shown
        /// until the user picks an entry from the fresh list.
        /// </summary>
        private void cbChange_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Blanking first means that if the drive index matches no case in motorDefineFunction,
            // these boxes stay empty. That empty text is then what gets copied into
            // driveSpecificationText and brakeEncoderSpecText.
            tbDriveSpecification.Text = null;
            tbBrakeEncoderSpec.Text = null;
           
            // Replaces the items in cbMotor, so the old motor index loses its meaning. Index 3 is
            // EMG-10AFDxx on drive 0 but EMJ-10APBxx-WR on drive 1.
            motorDefineFunction();
            // These clears run after motorDefineFunction, so anything left in the order-code and
            // spec boxes during the list rebuild is wiped. The page therefore never shows codes or
            // sizes that belong to a motor of the previous drive.
            tbEncoderCableOrderCode.Text = null;
            tbPowerSocketOrderCode.Text = null;
            tbSpec1.Text = null;
            tbSpec2.Text = null;
            tbSpec3.Text = null;
            tbSpec4.Text = null;
            tbSpec5.Text = null;
            tbSpec6.Text = null;
            tbSpec7.Text = null;
            // Both pictures fall back to the same placeholder. Only mechanicalSpecFunc sets them
            // again, once a motor is chosen.
            opImage1.Source = new BitmapImage(new Uri("/MotorPhotos/notFound.jpg", UriKind.Relative));
            opImage2.Source = new BitmapImage(new Uri("/MotorPhotos/notFound.jpg", UriKind.Relative));
           
        }

        /// <summary>
        /// Rebuilds the motor list and writes the drive-only text for the drive at
        /// cbDrive.SelectedIndex, with one case per drive entry from 0 to 10. Every case clears
        /// cbMotor before adding, so the list holds only that drive's motors; their //n comments
        /// give the motor indexes that the two motor-side methods match. Every case also assigns
        /// both text boxes outright. After the switch, the method snapshots the boxes into the two
        /// fields that mechanicalSpecFunc extends.
        /// </summary>
        private void motorDefineFunction()
        {
            // An index outside 0 to 10, including -1 when nothing is selected, matches no case.
            // cbMotor then keeps its current items, and the two boxes keep their current text,
            // which is still copied into the fields below.
            switch (cbDrive.SelectedIndex)
            {
                case 0:
                    // Without this clear, Add would append to the previous drive's entries. The
                    // new motors would then get indexes after the old ones, and the index tables
                    // in the motor handlers would no longer line up with what is shown. Clearing
                    // also drops the current motor selection.
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-04AFDxx");
                    //1
                    cbMotor.Items.Add("EMJ-08AFDxx");
                    //2
                    cbMotor.Items.Add("EMJ-10AFDxx");
                    //3
                    cbMotor.Items.Add("EMG-10AFDxx");
                    //4
                    cbMotor.Items.Add("EML-10AFDxx");
                // Drive 0 is the only 200 to 230 VAC drive whose text says "ENCODER PULSE
                // FEEDBACK: NO". Motor power and resistor data are appended later by
                // mechanicalSpecFunc through brakeEncoderSpecText and driveSpecificationText.
                tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit absolute (131072P/R) & 20 bit incremental (ONLY AFD series) (1048576P/R) & 23 bit absolute (8388608P/R) | ";
                tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: NO | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                break;
                // Drive 1 lists eleven motors. The -WR entries at 1 to 3 and the plain entries at
                // 4 to 6 pair up by size in mechanicalSpecFunc: 1 and 4 share the EMJ-04 data, 2
                // and 5 the EMJ-08 data, and 3 and 6 the EMJ-10 data.
                case 1:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-01APAxx");
                    //1
                    cbMotor.Items.Add("EMJ-04APBxx-WR");
                    //2
                    cbMotor.Items.Add("EMJ-08APBxx-WR");
                    //3
                    cbMotor.Items.Add("EMJ-10APBxx-WR");
                    //4
                    cbMotor.Items.Add("EMJ-04APBxx");
                    //5
                    cbMotor.Items.Add("EMJ-08APBxx");
                    //6
                    cbMotor.Items.Add("EMJ-10APBxx");
                    //7
                    cbMotor.Items.Add("EMG-10APBxx");
                    //8
                    cbMotor.Items.Add("EML-10APBxx");
                    //9
                    cbMotor.Items.Add("EMG-10APAxx");
                    //10
                    cbMotor.Items.Add("EML-10APAxx");
                // Like every other case, this one writes both boxes. After a valid drive change
                // both therefore hold this drive's text alone, and that text is what the end of
                // the method copies.
                tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental(ONLY APB series) | ";
                tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";

                    break;
               case 2:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-04AFBxx");
                    //1
                    cbMotor.Items.Add("EMJ-08AFBxx");
                    //2
                    cbMotor.Items.Add("EMJ-10AFBxx");
                    //3
                    cbMotor.Items.Add("EMG-10AFBxx");
                    //4
                    cbMotor.Items.Add("EML-10AFBxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit absolute (131072P/R) & 20 bit incremental(ONLY AFB series) (1048576P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: NO | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";

                    break;
                // Drive 3 offers a single motor, so its only valid motor index is 0. It shares
                // mechanicalSpecFunc's first block with drives 1 and 4, and it gets its order
                // codes from the one case in the drive 3 branch of cbMotor_SelectionChanged.
                case 3:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-01APAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental (ONLY APB/APA series) (10000P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";

                    break;
                // Drive 4 also has one motor, EMJ-01AFBxx, at index 0. Its spec data comes from
                // the same first block as drive 3, but its encoder cable code in
                // cbMotor_SelectionChanged is PSP-JO24-05, not PMP-JO24-05.
                case 4:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-01AFBxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 20 bit incremental(ONLY AFB series) (1048576P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                    
                // Drive 5 has the longest list, twenty entries at indexes 0 to 19. Several pairs
                // share a spec block: 6 (EMG-10APAxx) and 8 (EMG-10APBxx) both map to the EMG-10
                // block, for example. Indexes 16 to 19 each map to a block of their own.
                case 5:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-04APBxx-WR");
                    //1
                    cbMotor.Items.Add("EMJ-08APBxx-WR");
                    //2
                    cbMotor.Items.Add("EMJ-10APBxx-WR");
                    //3
                    cbMotor.Items.Add("EMJ-04APBxx");
                    //4
                    cbMotor.Items.Add("EMJ-08APBxx");
                    //5
                    cbMotor.Items.Add("EMJ-10APBxx");
                    //6
                    cbMotor.Items.Add("EMG-10APAxx");
                    //7
                    cbMotor.Items.Add("EML-10APAxx");
                    //8
                    cbMotor.Items.Add("EMG-10APBxx");
                    //9
                    cbMotor.Items.Add("EML-10APBxx");
                    //10
                    cbMotor.Items.Add("EMG-15APAxx");
                    //11
                    cbMotor.Items.Add("EMG-15APBxx");
                    //12
                    cbMotor.Items.Add("EMG-20APAxx");
                    //13
                    cbMotor.Items.Add("EML-20APAxx");
                    //14
                    cbMotor.Items.Add("EMG-20APBxx");
                    //15
                    cbMotor.Items.Add("EML-20APBxx");
                    //16
                    cbMotor.Items.Add("EMG-30APAxx");
                    //17
                    cbMotor.Items.Add("EML-30APAxx");
                    //18
                    cbMotor.Items.Add("EMG-50APAxx");
                    //19
                    cbMotor.Items.Add("EML-40APAxx");

                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental (ONLY APB/APA series) (10000P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                // Drives 6 and 7 each list twelve motors at indexes 0 to 11, in the same size
                // order. mechanicalSpecFunc therefore pairs d == 6 and d == 7 with the same motor
                // index in every block where they appear.
                case 6:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-04AFDxx");
                    //1
                    cbMotor.Items.Add("EMJ-08AFDxx");
                    //2
                    cbMotor.Items.Add("EMJ-10AFDxx");
                    //3
                    cbMotor.Items.Add("EMG-10AFDxx");
                    //4
                    cbMotor.Items.Add("EML-10AFDxx");
                    //5
                    cbMotor.Items.Add("EMG-15AFDxx");
                    //6
                    cbMotor.Items.Add("EMG-20AFDxx");
                    //7
                    cbMotor.Items.Add("EML-20AFDxx");
                    //8
                    cbMotor.Items.Add("EMG-30AFDxx");
                    //9
                    cbMotor.Items.Add("EML-30AFDxx");
                    //10
                    cbMotor.Items.Add("EMG-50AFDxx");
                    //11
                    cbMotor.Items.Add("EML-40AFDxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit Absolute (131072P/R) & 20 bit incremental(ONLY AFD series) (1048576P/R) & 23 bit Absolute & Resolver (8388608P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                // Drive 7 lists the same sizes as drive 6, but its entries from index 7 on end in
                // AFAxx, not AFBxx. Its encoder text names only the 20 bit incremental option.
                case 7:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMJ-04AFBxx");
                    //1
                    cbMotor.Items.Add("EMJ-08AFBxx");
                    //2
                    cbMotor.Items.Add("EMJ-10AFBxx");
                    //3
                    cbMotor.Items.Add("EMG-10AFBxx");
                    //4
                    cbMotor.Items.Add("EML-10AFBxx");
                    //5
                    cbMotor.Items.Add("EMG-15AFBxx");
                    //6
                    cbMotor.Items.Add("EMG-20AFBxx");
                    //7
                    cbMotor.Items.Add("EML-20AFAxx");
                    //8
                    cbMotor.Items.Add("EMG-30AFAxx");
                    //9
                    cbMotor.Items.Add("EML-30AFAxx");
                    //10
                    cbMotor.Items.Add("EMG-50AFAxx");
                    //11
                    cbMotor.Items.Add("EML-40AFAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 20 bit incremental(ONLY AFB series) (1048576P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P/1P 200 to 230VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                // Drive 8 is the first entry whose rated-power text reads 3P 380 to 440VAC, and
                // drives 9 and 10 share that line. Its four motors map, in order, to the EMG-30,
                // EML-30, EMG-50 and EML-40 blocks of mechanicalSpecFunc.
                case 8:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMG-30DFAxx");
                    //1
                    cbMotor.Items.Add("EML-30DFAxx");
                    //2
                    cbMotor.Items.Add("EMG-50DFAxx");
                    //3
                    cbMotor.Items.Add("EML-40DFAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit Absolute (131072P/R) & 20 bit incremental(ONLY DFA series) (1048576P/R) & 23 bit Absolute & Resolver (8388608P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                // Drive 9 lists fourteen motors. Like drive 5, it offers DPA and DPB variants of
                // the smaller sizes, so pairs such as 0 and 2 (EMG-10DPAxx, EMG-10DPBxx) share one
                // spec block, while indexes 10 to 13 each map to their own.
                case 9:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMG-10DPAxx");
                    //1
                    cbMotor.Items.Add("EML-10DPAxx");
                    //2
                    cbMotor.Items.Add("EMG-10DPBxx");
                    //3
                    cbMotor.Items.Add("EML-10DPBxx");
                    //4
                    cbMotor.Items.Add("EMG-15DPAxx");
                    //5
                    cbMotor.Items.Add("EMG-15DPBxx");
                    //6
                    cbMotor.Items.Add("EMG-20DPAxx");
                    //7
                    cbMotor.Items.Add("EML-20DPAxx");
                    //8
                    cbMotor.Items.Add("EMG-20DPBxx");
                    //9
                    cbMotor.Items.Add("EML-20DPBxx");
                    //10
                    cbMotor.Items.Add("EMG-30DPAxx");
                    //11
                    cbMotor.Items.Add("EML-30DPAxx");
                    //12
                    cbMotor.Items.Add("EMG-50DPAxx");
                    //13
                    cbMotor.Items.Add("EML-40DPAxx");

                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 2500 pulse incremental (ONLY DPB/DPA series) (10000P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;
                // Drive 10 has one motor, EMB-75DSAxx, which only the last block of
                // mechanicalSpecFunc matches. Its power-socket box gets the literal "--" rather
                // than an order code.
                case 10:
                    cbMotor.Items.Clear();
                    //0
                    cbMotor.Items.Add("EMB-75DSAxx");
                    tbBrakeEncoderSpec.Text = "Control Method=SVPWM | Encoder feedback = 17 bit Absolute (131072P/R) | ";
                    tbDriveSpecification.Text = "RATED POWER: input voltage 3P 380 to 440VAC(50/60HZ) | DIGITAL IO: 8IN - 4OUT (for each axis) | ANALOG INPUT: 2*Channel for Speed & torque control(-10 to +10VDC) | ENCODER PULSE FEEDBACK: YES | COMMUNICATION: CANopen - Modbus 485 | POSITION CONTROL TYPE: Sign/Pulse - ccw + Cw - 90°phase Difference 2-phase (Phase A + Phase B)";
                    break;

            }
            // When a case ran, the fields hold exactly that case's text, with no power or resistor
            // part, because each case assigns the boxes outright. mechanicalSpecFunc later builds
            // from these fields, not from the boxes, which by then may carry a motor's additions.
            driveSpecificationText = tbDriveSpecification.Text;
            brakeEncoderSpecText= tbBrakeEncoderSpec.Text;
        }

        /// <summary>
        /// Handles a change of motor. It first lets mechanicalSpecFunc fill the spec boxes,
        /// pictures and extended texts, then looks up the encoder cable and power socket codes for
        /// the current drive and motor indexes. The two parts write different controls, so their
        /// order does not change the result.
        /// </summary>
        private void cbMotor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           
            mechanicalSpecFunc();


            // There is one if per drive index from 0 to 10. Because d holds a single value, at
            // most one branch runs, and any drive from the list gets its codes from exactly one of
            // them.
            if (cbDrive.SelectedIndex==0)
            {
                // When cbMotor has no selection its index is -1, which matches no case here, so
                // both order-code boxes keep whatever they held before.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        // Motors 0 to 2 share one cable and socket pair, and motors 3 and 4 share
                        // another. For example, index 3, EMG-10AFDxx, shows ECS3-I1324-05 with
                        // GA16-F9.
                        tbEncoderCableOrderCode.Text = "ECS3-I1724-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "ECS3-I1724-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "ECS3-I1724-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "ECS3-I1324-05";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "ECS3-I1324-05";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                }

            }
            if (cbDrive.SelectedIndex == 1)
            {
                // The codes follow the groups in drive 1's motor list. Index 0 has its own pair,
                // the -WR entries 1 to 3 share JE codes, 4 to 6 share JB codes, 7 and 8 share
                // PMP-GA24-05II with GA16-F9, and 9 and 10 share BMP-GA24-05 with GA16_F4.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "BMP-JO24-05";
                        tbPowerSocketOrderCode.Text = "PDM-JO20-05";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case 5:
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case 6:
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case 7:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                    case 8:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                    case 9:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 10:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;

                }

            }if (cbDrive.SelectedIndex == 2)
            {
                // Drive 2's five motors split in two. Indexes 0 to 2 get the PBP-JE24-05 cable,
                // while 3 and 4 get a text naming two cable options separated by a slash, which is
                // shown as is.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05 / PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05 / PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16-F9";
                        break;
                }

            }
            if (cbDrive.SelectedIndex == 3)
            {
                // Drives 3 and 4 each answer only index 0, the sole entry in their motor lists,
                // and share the PDM-JO20-05 socket code.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:

                        tbEncoderCableOrderCode.Text = "PMP-JO24-05";
                        tbPowerSocketOrderCode.Text = "PDM-JO20-05";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 4)
            {
                switch (cbMotor.SelectedIndex)
                {
                    case 0:

                        tbEncoderCableOrderCode.Text = "PSP-JO24-05";
                        tbPowerSocketOrderCode.Text = "PDM-JO20-05";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 5)
            {
                // Worked example: drive 5 with motor index 8 (EMG-10APBxx) lands on case 8 here
                // and shows PMP-GA24-05II with GA16_F9. For the same pair, mechanicalSpecFunc
                // matches its EMG-10 block and appends " | POWER = 1 KW" to the drive text.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "BMP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    case 5:
                        tbEncoderCableOrderCode.Text = "BMP-JB24-05";
                        tbPowerSocketOrderCode.Text = "JB18-C-F4";
                        break;
                    // From index 6 to 15, drive 5's entries split by suffix. The APA entries get
                    // BMP-GA24-05 with GA16_F4, and the APB entries get PMP-GA24-05II with
                    // GA16_F9.
                    case 6:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 7:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 8:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 9:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 10:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 11:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 12:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 13:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 14:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 15:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    // Indexes 16 to 19, the last four entries in drive 5's list, all get the
                    // BMP-GA24-05 cable with the GD12-F4 socket.
                    case 16:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 17:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 18:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 19:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 6)
            {
                // Cases are matched by position only. Each case value must therefore equal the
                // index at which motorDefineFunction's case 6 adds the motor; otherwise a motor
                // would show another motor's codes.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 5:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 6:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 7:
                        tbEncoderCableOrderCode.Text = "PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 8:
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 9:
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 10:
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 11:
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 12:
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 7)
            {
                // Drive 7 uses the same codes as drive 6 for indexes 0 to 6. From index 7 on it
                // differs: PBP-GA24-05 at 7, then the PSP-GA24-05 cable text with the GD12-F4
                // socket from 8.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "PBP-JE24-05";
                        tbPowerSocketOrderCode.Text = "JE18-CW-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 5:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 6:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05  /  PBP-GM24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 7:
                        tbEncoderCableOrderCode.Text = "PBP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 8:
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 9:
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05 ";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 10:
                        tbEncoderCableOrderCode.Text = "PSP-GA24-05 ";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 11:
                        tbEncoderCableOrderCode.Text = " PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 12:
                        tbEncoderCableOrderCode.Text = " PSP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 8)
            {
                // All four drive 8 motors get the PBP-GJ24-05 cable text and the GD12-F4 socket,
                // matching their one-to-one spec blocks in mechanicalSpecFunc.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = " PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = " PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "PBP-GJ24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 9)
            {
                // For drive 9, indexes 0 to 9 split by suffix. The DPA entries 0, 1, 4, 6 and 7
                // get BMP-GA24-05 with GA16_F4, and the DPB entries 2, 3, 5, 8 and 9 get
                // PMP-GA24-05II with GA16_F9. Indexes 10 to 13 all get BMP-GA24-05 with GD12-F4.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";

                        break;
                    case 1:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 2:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 3:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 4:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 5:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 6:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 7:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GA16_F4";
                        break;
                    case 8:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 9:
                        tbEncoderCableOrderCode.Text = "PMP-GA24-05II";
                        tbPowerSocketOrderCode.Text = "GA16_F9";
                        break;
                    case 10:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 11:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 12:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;
                    case 13:
                        tbEncoderCableOrderCode.Text = "BMP-GA24-05";
                        tbPowerSocketOrderCode.Text = "GD12-F4";
                        break;

                }

            }
            if (cbDrive.SelectedIndex == 10)
            {
                // The single case sets the power-socket box to "--" instead of an order code, so
                // this pair shows a placeholder there.
                switch (cbMotor.SelectedIndex)
                {
                    case 0:
                        tbEncoderCableOrderCode.Text = "PAP-GA24-05";
                        tbPowerSocketOrderCode.Text = "--";
                        break;

                }

            }

        }


        /// <summary>
        /// Maps each drive and motor index pair to one motor frame. Each block writes seven
        /// dimension boxes, a dimension picture (opImage1), a torque-curve picture (opImage2), and
        /// the power and resistor text added to driveSpecificationText and brakeEncoderSpecText.
        /// The blocks are separate ifs, not else-ifs, so if two conditions ever matched the same
        /// pair, the later block would overwrite the earlier one. As written, each pair appears in
        /// one block at most. The single | operators are non-short-circuit boolean ORs, which give
        /// the same result as || here because the operands have no side effects.
        /// </summary>
        private void mechanicalSpecFunc()
        {
            //drive index
            int d= cbDrive.SelectedIndex;
            //motor index
            int m = cbMotor.SelectedIndex;
            // d and m are -1 when their combo box has no selection, and no block matches -1, so
            // every box, picture and text keeps its earlier value. Checked against
            // motorDefineFunction, each listed drive and motor pair matches exactly one block, so
            // any real selection sets all seven spec boxes, both pictures and both texts. This
            // first block covers EMJ-01APAxx (drives 1 and 3) and EMJ-01AFBxx (drive 4), all at
            // index 0. It is the only block whose resistor text is two "--" placeholders.
            if ((d==1 | d==3 | d==4) && m==0)
            {
                // The seven boxes are filled in the same order in every block, and all receive
                // plain strings. The last one holds text such as M3*10, not a number, so nothing
                // here parses them.
                tbSpec1.Text = "40";
                tbSpec2.Text = "8";
                tbSpec3.Text = "100";
                tbSpec4.Text = "134.5";
                tbSpec5.Text = "46";
                tbSpec6.Text = "4.5";
                tbSpec7.Text = "M3*10";
                // Every block loads a GRAPH picture into opImage2 and a DIM picture into opImage1,
                // both as relative Uris under /OptionPhotos. This replaces the placeholder set on
                // a drive change.
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ01GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ01DIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                // The text is rebuilt from driveSpecificationText, the drive-only text, and not
                // from the box's current content. Repeated motor changes therefore never stack
                // several power entries. For example, choosing index 0 and then index 1 on drive 0
                // ends with only " | POWER = 750 Watt".
                tbDriveSpecification.Text = driveSpecificationText +" | POWER = 100 Watt";
                tbBrakeEncoderSpec.Text= null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = -- | External Resistor Specification = --";

            }
            // Covers the EMJ-04 entries: index 0 of drives 0, 2, 6 and 7, indexes 1 (-WR) and 4 of
            // drive 1, and indexes 0 (-WR) and 3 of drive 5. In C# the single | binds tighter than
            // &&, so the brackets around each d && m pair are required. Without them the | would
            // group neighbouring equality tests first and match the wrong pairs.
            if ((d==0 &&m==0) | (d==2 && m==0) | (d==1 &&(m==1|| m==4)) | (d==5 &&( m==0|| m== 3)) | (d==6 && m==0) | (d==7 && m==0))
            {
                tbSpec1.Text = "60";
                tbSpec2.Text = "14";
                tbSpec3.Text = "131";
                tbSpec4.Text = "171";
                tbSpec5.Text = "70";
                tbSpec6.Text = "5.5";
                tbSpec7.Text = "M5*10L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ04GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ040810DIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 400 Watt";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";
            }
            // Covers the EMJ-08 entries, one position after the EMJ-04 ones: index 1 of drives 0,
            // 2, 6 and 7, indexes 2 and 5 of drive 1, and indexes 1 and 4 of drive 5. It reuses
            // the EMJ040810DIM picture shared with the EMJ-04 and EMJ-10 blocks, with its own
            // graph and POWER = 750 Watt.
            if ((d == 0 && m == 1) | (d == 2 && m == 1) | (d == 1 && (m == 2 || m == 5 )) | (d == 5 && (m == 1 || m == 4)) | (d == 6 && m == 1) | (d == 7 && m == 1))
            {
                tbSpec1.Text = "80";
                tbSpec2.Text = "19";
                tbSpec3.Text = "138";
                tbSpec4.Text = "181";
                tbSpec5.Text = "90";
                tbSpec6.Text = "7";
                tbSpec7.Text = "M6*15L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ08GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ040810DIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 750 Watt";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";

            }

            // Covers the EMJ-10 entries: index 2 of drives 0, 2, 6 and 7, indexes 3 and 6 of drive
            // 1, and indexes 2 and 5 of drive 5. Its spec values differ from the EMJ-08 block only
            // in the third and fourth boxes (156 and 199 instead of 138 and 181), and its power is
            // 1 KW.
            if ((d == 0 && m == 2) | (d == 2 && m == 2) | (d == 1 && (m == 3 || m == 6 )) | (d == 5 && (m == 2 || m == 5 )) | (d == 6 && m == 2) | (d == 7 && m == 2))
            {

                tbSpec1.Text = "80";
                tbSpec2.Text = "19";
                tbSpec3.Text = "156";
                tbSpec4.Text = "199";
                tbSpec5.Text = "90";
                tbSpec6.Text = "7";
                tbSpec7.Text = "M6*15L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ10GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMJ040810DIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 1 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";

            }
            // Covers the EMG-10 entries: index 3 of drives 0, 2, 6 and 7, indexes 7 and 9 of drive
            // 1, indexes 6 and 8 of drive 5, and indexes 0 and 2 of drive 9. It is the first block
            // that also serves a 380 to 440 VAC drive, yet it appends the same resistor text for
            // every drive it matches.
            if ((d == 0 && m == 3) | (d == 2 && m == 3) | (d == 1 && (m == 7 || m == 9)) | (d == 5 && (m == 6 || m == 8 )) | (d == 6 && m == 3) | (d == 7 && m == 3) | (d == 9 && (m == 0 || m == 2)))
            {
                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "160";
                tbSpec4.Text = "214.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMG10GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 1 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";

            }
            // Covers the EML-10 entries: index 4 of drives 0, 2, 6 and 7, indexes 8 and 10 of
            // drive 1, indexes 7 and 9 of drive 5, and indexes 1 and 3 of drive 9. Its seven spec
            // values equal those of the EMG-20 block below; only the pictures, the power and the
            // resistor text tell the two apart.
            if ((d == 0 && m == 4) | (d == 2 && m == 4) | (d == 1 && (m == 8 || m == 10)) | (d == 5 &&( m == 7 || m == 9)) | (d == 6 && m == 4) | (d == 7 && m == 4) | (d == 9 && (m == 1 || m == 3)))
            {

                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "210";
                tbSpec4.Text = "264.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EML10GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 1 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 50 ohm/ 60 W | External Resistor Specification = 25 ohm/200~300 W";

            }
            // Covers the EMG-15 entries: indexes 10 and 11 of drive 5, index 5 of drives 6 and 7,
            // and indexes 4 and 5 of drive 9. Drives 0 to 4 match no block from here on, because
            // the earlier blocks already cover all their entries. The internal resistor figure
            // changes here to 60 ohm / 80 W.
            if ((d == 5 && (m == 10 || m == 11)) | (d == 6 && m == 5) | (d == 7 && m == 5) | (d == 9 && (m == 4 || m == 5)))
            {
                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "185";
                tbSpec4.Text = "239.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMG15GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 1.5 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 60 ohm/ 80 W | External Resistor Specification = 25 ohm/200~300 W";

            }
            // Covers the EMG-20 entries: indexes 12 and 14 of drive 5, index 6 of drives 6 and 7,
            // and indexes 6 and 8 of drive 9. Power rises to 2 KW, while the resistor text stays
            // as in the EMG-15 block.
            if ((d == 5 && (m == 12 || m == 14)) | (d == 6 && m == 6) | (d == 7 && m == 6) | (d == 9 && (m == 6 || m == 8)))
            {

                tbSpec1.Text = "130";
                tbSpec2.Text = "22";
                tbSpec3.Text = "210";
                tbSpec4.Text = "264.5";
                tbSpec5.Text = "145";
                tbSpec6.Text = "9";
                tbSpec7.Text = "M6*20L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMG20GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 2 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = 60 ohm/ 80 W | External Resistor Specification = 25 ohm/200~300 W";

            }

            // Covers the EML-20 entries: indexes 13 and 15 of drive 5, index 7 of drives 6 and 7,
            // and indexes 7 and 9 of drive 9. It switches to the larger spec values (180, 35, 253,
            // 322, 200, 13.5, M8*16L). It is also the first block whose resistor text gives A
            // series and D series values side by side instead of choosing by d.
            if ((d == 5 && (m == 13 || m == 15)) | (d == 6 && m == 7) | (d == 7 && m == 7) | (d == 9 && (m == 7 || m == 9)))
            {


                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "253";
                tbSpec4.Text = "322";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EML20GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 2 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = A series(60 ohm/ 80 W) / D series(200 ohm/ 80 W) | External Resistor Specification = A series(25 ohm/200~300 W) / D series(40 ohm/ 200~300 W)";

            }
           

            // Covers the EMG-30 entries: index 16 of drive 5, index 8 of drives 6 and 7, index 10
            // of drive 9, and index 0 of drive 8. Each of these drives has one matching motor
            // here, so every test is a single d && m pair.
            if ((d == 5 && m == 16) | (d == 6 && m == 8) | (d == 7 && m == 8)| (d == 9 && m == 10) | (d == 8 && m==0))
            {


                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "228";
                tbSpec4.Text = "299";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMG30GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 3 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(35 ohm/ 500~600 W)";

            }
            // Covers the EML-30 entries, one per drive: index 17 of drive 5, index 9 of drives 6
            // and 7, index 11 of drive 9, and index 1 of drive 8. It shares the EMG-30 block's
            // resistor text and differs in the third and fourth spec values (293 and 364) and in
            // the pictures.
            if ((d == 5 && m == 17) | (d == 6 && m == 9) | (d == 7 && m == 9) | (d == 9 && m == 11) | (d == 8 && m==1))
            {
               

                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "293";
                tbSpec4.Text = "364";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EML30GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 3 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(35 ohm/ 500~600 W)";

            }
            // Covers the EMG-50 entries: index 18 of drive 5, index 10 of drives 6 and 7, index 12
            // of drive 9, and index 2 of drive 8. Power is 5 KW, and the D series external
            // resistor figure (20 ohm, 600~1000 W) differs from the neighbouring blocks.
            if ((d == 5 && m == 18) | (d == 6 && m == 10) | (d == 7 && m == 10) | (d == 9 && m == 12) | ( d==8 && m==2))
            {
                

                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "278";
                tbSpec4.Text = "349";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMG50GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMGDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 5 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(20 ohm/ 600~1000 W)";

            }
            // Covers the EML-40 entries, the last motor in the lists of drives 5 to 9: index 19 of
            // drive 5, index 11 of drives 6 and 7, index 13 of drive 9, and index 3 of drive 8.
            // Although it follows the 5 KW block, it appends POWER = 4 KW.
            if ((d == 5 && m == 19) | (d == 6 && m == 11) | (d == 7 && m == 11) | (d == 9 && m == 13) | ( d ==8 && m==3))
            {

                tbSpec1.Text = "180";
                tbSpec2.Text = "35";
                tbSpec3.Text = "333";
                tbSpec4.Text = "399";
                tbSpec5.Text = "200";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M8*16L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EML40GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMLDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 4 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = A series(10 ohm/ 300 W) / D series(40 ohm/ 300 W) | External Resistor Specification = A series(10 ohm/500~600 W) / D series(35 ohm/ 500~600 W)";

            }
            // Only drive 10's single motor, EMB-75DSAxx, reaches this block. It has the largest
            // spec values and its own EMB pictures, and its resistor text gives D series figures
            // only.
            if (d==10 && m==0)
            {

                tbSpec1.Text = "220";
                tbSpec2.Text = "42";
                tbSpec3.Text = "414";
                tbSpec4.Text = "509";
                tbSpec5.Text = "235";
                tbSpec6.Text = "13.5";
                tbSpec7.Text = "M16*32L";
                opImage2.Source = new BitmapImage(new Uri("/OptionPhotos/EMB75GRAPH.jpg", UriKind.Relative));
                opImage1.Source = new BitmapImage(new Uri("/OptionPhotos/EMBDIM.jpg", UriKind.Relative));
                tbDriveSpecification.Text = null;
                tbDriveSpecification.Text = driveSpecificationText + " | POWER = 7.5 KW";
                tbBrakeEncoderSpec.Text = null;
                tbBrakeEncoderSpec.Text = brakeEncoderSpecText + " | Internal Resistor = D series(20 ohm/ 1500 W) | External Resistor Specification = D series(17 ohm/ 2000~3000 W)";

            }
        }

    }
}
