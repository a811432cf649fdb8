/*
 * Lets the user pick a motor from a fixed list and a joint type, shows the values tied to that
 * motor, and passes the choice on to the next page. The constructor restores earlier choices from
 * its arguments. The unit strings check the unit radio buttons, and the index selects a list item,
 * which raises the selection handler that fills the value boxes. The joint string checks a joint
 * radio button and picks its picture. The forward button copies the shown values into motorValues
 * and navigates to one of four joint pages, handing over the array, the list index, the joint
 * string and the unit strings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace BraraLia.Pages
{
    /// <summary>
    /// Interaction logic for secondPage.xaml
    /// </summary>
    public partial class secondPage : Page
    {
        /// <summary>
        /// Joint choice held as a radio button name ("rbLead", "rbBelt", "rbRack" or "rbRotary").
        /// The constructor matches it case-sensitively, and Button_Click overwrites it with the
        /// checked button's name before navigating forward.
        /// </summary>
        string radioSelector;
        /// <summary>
        /// Filled by dataLogger: slots 0 to 6 from the seven value boxes, slot 7 from the drive
        /// label and slot 8 from the chosen item's text. Slot 9 is never written here and stays
        /// null, and the same array object is handed to the next page.
        /// </summary>
        string[] motorValues = new string[10];
        /// <summary>
        /// Never written on this page, so all 50 slots are still null when the array is handed to
        /// the next page.
        /// </summary>
        string[] pageDataMemory = new string[50];
        /// <summary>
        /// List index captured by dataLogger for the next page; sidx, by contrast, holds the index
        /// this page was opened with.
        /// </summary>
        int selectedIdx = 0;
        /// <summary>
        /// Unit strings: rdDim is "mm" or "inch" and rdWeight is "Kg" or "Ibs". They come from the
        /// constructor, the unit radio buttons change them, and they are passed to the joint pages
        /// and the options page but not to the first page.
        /// </summary>
        string rdDim, rdWeight;
        /// <summary>
        /// Index received from the caller; it is used once, to select the list item at start-up.
        /// </summary>
        int sidx = 0;
        

        /// <summary>
        /// si is the list index to restore, rs the joint radio name, and dim and weight the unit
        /// strings, so a page returning here can bring back the earlier choices.
        /// </summary>
        public secondPage(int si, string rs, string dim, string weight)
        {
            // Must run first: it creates the combo box, radio buttons and images that every later
            // line touches.
            InitializeComponent();
            rdDim = dim;
            rdWeight = weight;
            // Runs after rdDim and rdWeight are assigned, because converterFunction reads them to
            // check the matching unit buttons; run any earlier, it would see nulls and check
            // nothing.
            converterFunction();
            sidx = si;
            // Only used to pick the initial joint button below; Button_Click later replaces it
            // with the name of whichever button is checked.
            radioSelector = rs;



            // The order of these calls defines the index used by the switch in
            // cbMotorModel_SelectionChanged: 32 items, indices 0 to 31, in the order added.
            // Inserting, removing or reordering an entry shifts every later case, so the switch
            // must be edited to match.
            cbMotorModel.Items.Add("EM3A-01"); cbMotorModel.Items.Add("EM3A-02"); cbMotorModel.Items.Add("EM3A-04"); cbMotorModel.Items.Add("EM3A-08");
            cbMotorModel.Items.Add("EM3A-10"); cbMotorModel.Items.Add("EM3A-15A"); cbMotorModel.Items.Add("EM3A-15D");
            cbMotorModel.Items.Add("EM3A-20A"); cbMotorModel.Items.Add("EM3A-20D"); cbMotorModel.Items.Add("EMG-10A"); cbMotorModel.Items.Add("EMG-10D");
            cbMotorModel.Items.Add("EMG-15A"); cbMotorModel.Items.Add("EMG-15D"); cbMotorModel.Items.Add("EMG-20A"); cbMotorModel.Items.Add("EMG-20D");
            cbMotorModel.Items.Add("EMG-30A"); cbMotorModel.Items.Add("EMG-30D"); cbMotorModel.Items.Add("EMG-50A"); cbMotorModel.Items.Add("EMG-50D");
            cbMotorModel.Items.Add("EMJ-02"); cbMotorModel.Items.Add("EMJ-04A"); cbMotorModel.Items.Add("EMJ-04AFM");
            cbMotorModel.Items.Add("EMJ-08A");
            cbMotorModel.Items.Add("EMJ-10A"); cbMotorModel.Items.Add("EML-10A"); cbMotorModel.Items.Add("EML-10D");
            cbMotorModel.Items.Add("EML-20A");
            cbMotorModel.Items.Add("EML-20D"); cbMotorModel.Items.Add("EML-30A"); cbMotorModel.Items.Add("EML-30D");
            cbMotorModel.Items.Add("EML-40A");
            cbMotorModel.Items.Add("EML-40D");
            // Set only after the items exist, so the index refers to a real entry. Moving it off
            // the initial -1 raises SelectionChanged, which fills the value boxes, drive label,
            // picture and spec fields. With si of -1 nothing is selected and the boxes keep their
            // XAML text.
            cbMotorModel.SelectedIndex = sidx;
            

            // Exact, case-sensitive comparisons, each against a different literal, so at most one
            // branch runs. A value matching none leaves every joint button unchecked and rdImage
            // without a picture, and the forward button then shows its prompt until the user
            // clicks a joint.
            if(radioSelector == "rbLead") { rbLead.IsChecked = true; rdImage.Source = new BitmapImage(new Uri(@"/Images/lead pic.jpg", UriKind.Relative)); }
            if(radioSelector == "rbBelt") { rbBelt.IsChecked = true; rdImage.Source = new BitmapImage(new Uri(@"/Images/Belt pic.jpg", UriKind.Relative)); }
            if (radioSelector == "rbRack") { rbRack.IsChecked = true; rdImage.Source = new BitmapImage(new Uri(@"/Images/Rack pic.jpg", UriKind.Relative)); }
            if (radioSelector == "rbRotary") { rbRotary.IsChecked = true; rdImage.Source = new BitmapImage(new Uri(@"/Images/Rotary pic.jpg", UriKind.Relative)); }
        }


        /// <summary>
        /// Fills the display from a hard-coded table keyed only by SelectedIndex, not by the item
        /// text. Each case from 0 to 31 writes all seven value boxes, the drive label, the motor
        /// picture and the four spec fields, so nothing from an earlier choice survives. An index
        /// with no case, such as -1 after the selection is cleared, matches nothing and leaves the
        /// display as it was.
        /// </summary>
        private void cbMotorModel_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // Example: the twelfth item added (index 11) writes 0.0018400, 7.16, 21.50, 2000,
            // 0.618, 0.000 and 0.000 into tbMotor0 to tbMotor6 and shows 1520body.jpg with spec
            // fields 130, 22, 185 and 239.5.
            switch (cbMotorModel.SelectedIndex)
            {
                case 0:
                    // Values are kept as text and copied verbatim by dataLogger into motorValues
                    // slots 0 to 6, in the same order as tbMotor0 to tbMotor6, so whatever format
                    // is written here is exactly what the next page receives.
                    tbMotor0.Text = "0.0000043";
                    tbMotor1.Text = "0.32";
                    tbMotor2.Text = "1.11";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.204";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-01";
                    // Entries without their own picture use notFound.jpg and put "Not supported"
                    // in all four spec fields; cases 1 to 8 and case 21 follow the same pattern.
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 1:
                    tbMotor0.Text = "0.0000147";
                    tbMotor1.Text = "0.64";
                    tbMotor2.Text = "1.91";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.300";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-02";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 2:
                    tbMotor0.Text = "0.0000244";
                    tbMotor1.Text = "1.27";
                    tbMotor2.Text = "3.82";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.310";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-04";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 3:
                    tbMotor0.Text = "0.0000909";
                    tbMotor1.Text = "2.39";
                    tbMotor2.Text = "7.16";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.331";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-08";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 4:
                    tbMotor0.Text = "0.0001140";
                    tbMotor1.Text = "3.18";
                    tbMotor2.Text = "8.80";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.326";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 5:
                    tbMotor0.Text = "0.0002240";
                    tbMotor1.Text = "4.78";
                    tbMotor2.Text = "14.30";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.376";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-15";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                // Same first four values and drive label as case 5; only tbMotor4 differs (0.751
                // against 0.376). Neighbouring pairs such as 7 and 8 repeat this, differing in
                // tbMotor4 alone.
                case 6:
                    tbMotor0.Text = "0.0002240";
                    tbMotor1.Text = "4.78";
                    tbMotor2.Text = "14.30";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.751";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-15";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 7:
                    tbMotor0.Text = "0.0002840";
                    tbMotor1.Text = "6.37";
                    tbMotor2.Text = "19.10";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.375";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 8:
                    tbMotor0.Text = "0.0002840";
                    tbMotor1.Text = "6.37";
                    tbMotor2.Text = "19.10";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.751";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                // From index 9 on, most cases supply a picture and four numeric spec fields. Index
                // 9 shows 0810body.jpg with 130, 22, 160 and 214.5, while index 10 keeps those
                // four figures but shows 1520body.jpg.
                case 9:
                    tbMotor0.Text = "0.0013200";
                    tbMotor1.Text = "4.78";
                    tbMotor2.Text = "14.30";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.583";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "160";
                    tbSpec4.Text = "214.5";
                    break;
                case 10:
                    tbMotor0.Text = "0.0013200";
                    tbMotor1.Text = "4.78";
                    tbMotor2.Text = "14.30";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.127";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "160";
                    tbSpec4.Text = "214.5";
                    break;
                case 11:
                    tbMotor0.Text = "0.0018400";
                    tbMotor1.Text = "7.16";
                    tbMotor2.Text = "21.50";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.618";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-15A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "185";
                    tbSpec4.Text = "239.5";
                    break;
                case 12:
                    tbMotor0.Text = "0.0018400";
                    tbMotor1.Text = "7.16";
                    tbMotor2.Text = "21.50";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.178";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-15D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "185";
                    tbSpec4.Text = "239.5";
                    break;
                case 13:
                    tbMotor0.Text = "0.0023500";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.598";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;
                case 14:
                    tbMotor0.Text = "0.0023500";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.185";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;
                case 15:
                    tbMotor0.Text = "0.0041300";
                    tbMotor1.Text = "14.30";
                    tbMotor2.Text = "43.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.562";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "228";
                    tbSpec4.Text = "299";
                    break;
                case 16:
                    tbMotor0.Text = "0.0041300";
                    tbMotor1.Text = "14.30";
                    tbMotor2.Text = "43.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.149";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "228";
                    tbSpec4.Text = "299";
                    break;
                case 17:
                    tbMotor0.Text = "0.0067000";
                    tbMotor1.Text = "23.90";
                    tbMotor2.Text = "76.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "0.604";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-50A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "278";
                    tbSpec4.Text = "349";
                    break;
                case 18:
                    tbMotor0.Text = "0.0067000";
                    tbMotor1.Text = "23.90";
                    tbMotor2.Text = "76.00";
                    tbMotor3.Text = "2000";
                    tbMotor4.Text = "1.127";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-50D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "278";
                    tbSpec4.Text = "349";
                    break;
                //EMJ data types
                case 19:
                    // Has a picture (0204body.jpg) yet still reports "Not supported" in the spec
                    // fields, so a picture does not imply spec data.
                    tbMotor0.Text = "0.0000190";
                    tbMotor1.Text = "0.64";
                    tbMotor2.Text = "1.91";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.323";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-02";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/0204body.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 20:
                    tbMotor0.Text = "0.0000310";
                    tbMotor1.Text = "1.27";
                    tbMotor2.Text = "3.82";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.321";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-04A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/0204body.jpg", UriKind.Relative));
                    tbSpec1.Text = "60";
                    tbSpec2.Text = "14";
                    tbSpec3.Text = "131";
                    tbSpec4.Text = "171";
                    break;
                case 21:
                    tbMotor0.Text = "0.0000700";
                    tbMotor1.Text = "1.27";
                    tbMotor2.Text = "3.82";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.321";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-04";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/notFound.jpg", UriKind.Relative));
                    tbSpec1.Text = "Not supported";
                    tbSpec2.Text = "Not supported";
                    tbSpec3.Text = "Not supported";
                    tbSpec4.Text = "Not supported";
                    break;
                case 22:
                    tbMotor0.Text = "0.0001350";
                    tbMotor1.Text = "2.39";
                    tbMotor2.Text = "7.16";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.423";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-08A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "80";
                    tbSpec2.Text = "19";
                    tbSpec3.Text = "138";
                    tbSpec4.Text = "181";
                    break;
                case 23:
                    tbMotor0.Text = "0.0001740";
                    tbMotor1.Text = "3.18";
                    tbMotor2.Text = "9.56";
                    tbMotor3.Text = "3000";
                    tbMotor4.Text = "0.424";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "80";
                    tbSpec2.Text = "19";
                    tbSpec3.Text = "156";
                    tbSpec4.Text = "199";
                    break;
                case 24:
                    // Written with fewer decimal places than earlier entries ("0.00235" here,
                    // "0.0023500" at index 13). The text is passed on as written, so receivers get
                    // both forms.
                    tbMotor0.Text = "0.00235";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.389";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/0810body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;
                case 25:
                    tbMotor0.Text = "0.00235";
                    tbMotor1.Text = "9.55";
                    tbMotor2.Text = "28.70";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.728";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-10D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "130";
                    tbSpec2.Text = "22";
                    tbSpec3.Text = "210";
                    tbSpec4.Text = "264.5";
                    break;
                case 26:
                    tbMotor0.Text = "0.00535";
                    tbMotor1.Text = "19.10";
                    tbMotor2.Text = "57.30";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.273";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "253";
                    tbSpec4.Text = "322";
                    break;
                case 27:
                    tbMotor0.Text = "0.00535";
                    tbMotor1.Text = "19.10";
                    tbMotor2.Text = "57.30";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.464";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-20D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/1520body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "253";
                    tbSpec4.Text = "322";
                    break;
                case 28:
                    tbMotor0.Text = "0.00778";
                    tbMotor1.Text = "28.70";
                    tbMotor2.Text = "79.20";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.275";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "293";
                    tbSpec4.Text = "364";
                    break;
                case 29:
                    tbMotor0.Text = "0.00778";
                    tbMotor1.Text = "28.70";
                    tbMotor2.Text = "86.00";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.551";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-30D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "293";
                    tbSpec4.Text = "364";
                    break;
                case 30:
                    tbMotor0.Text = "0.01022";
                    tbMotor1.Text = "38.20";
                    tbMotor2.Text = "111.20";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "1.273";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-40A";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "333";
                    tbSpec4.Text = "399";
                    break;
                case 31:
                    tbMotor0.Text = "0.01022";
                    tbMotor1.Text = "38.20";
                    tbMotor2.Text = "114.60";
                    tbMotor3.Text = "1000";
                    tbMotor4.Text = "2.504";
                    tbMotor5.Text = "0.000";
                    tbMotor6.Text = "0.000";
                    tbDriveModel.Text = "ProNet-40D";
                    motorImage.Source = new BitmapImage(new Uri(@"/MotorPhotos/3050body.jpg", UriKind.Relative));
                    tbSpec1.Text = "180";
                    tbSpec2.Text = "35";
                    tbSpec3.Text = "333";
                    tbSpec4.Text = "399";
                    break;
                case 32:
                    tbMotor0.IsEnabled = true;
                    tbMotor1.IsEnabled = true;
                    tbMotor2.IsEnabled = true;
                    tbMotor3.IsEnabled = true;
                    tbMotor4.IsEnabled = true;
                    tbMotor5.IsEnabled = true;
                    tbMotor6.IsEnabled = true;
                    tbDriveModel.Text = "---";
                    break;
            }

        }

        /// <summary>
        /// PreviewMouseDown tunnels before the radio button handles the click, so the picture
        /// changes on the mouse press itself. Choosing a joint by keyboard does not raise this
        /// event and leaves the previous picture in place.
        /// </summary>
        private void rbRotary_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdImage.Source = new BitmapImage(new Uri(@"/Images/Rotary pic.jpg", UriKind.Relative));
        }

        private void rbLead_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdImage.Source = new BitmapImage(new Uri(@"/Images/lead pic.jpg", UriKind.Relative));
        }

        private void rbBelt_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdImage.Source = new BitmapImage(new Uri(@"/Images/belt pic.jpg", UriKind.Relative));
        }

        private void rbRack_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdImage.Source = new BitmapImage(new Uri(@"/Images/rack pic.jpg", UriKind.Relative));
        }

        /// <summary>
        /// Forward navigation. dataLogger runs first so motorValues and selectedIdx match the
        /// screen at the moment of the click; it runs even when no joint is checked and no
        /// navigation follows.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            dataLogger();
            // IsChecked is a nullable bool, hence the comparison with true. Buttons are tested in
            // the order rotary, rack, belt, lead, and the first checked one wins. radioSelector is
            // rewritten from it because the user may have changed the joint since the page opened.
            if (rbRotary.IsChecked == true)
            {
                radioSelector = "rbRotary";
                // Every joint page gets the same six arguments in the same order. motorValues and
                // pageDataMemory go as array references, and the unit strings go as they stand
                // after any clicks on this page.
                rotaryPage1 p1 = new rotaryPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                // NavigationService is only available when the page is hosted by a navigation host
                // such as a Frame or NavigationWindow; otherwise it is null.
                this.NavigationService.Navigate(p1);
            }
            else if (rbRack.IsChecked == true)
            {
                radioSelector = "rbRack";
                rackPage1 p1 = new rackPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                this.NavigationService.Navigate(p1);
            }
            else if (rbBelt.IsChecked == true)
            {
                radioSelector = "rbBelt";
                beltPage1 p1 = new beltPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                this.NavigationService.Navigate(p1);
            }
            else if (rbLead.IsChecked == true)
            {
                radioSelector = "rbLead";
                leadPage1 p1 = new leadPage1(motorValues, selectedIdx, radioSelector, pageDataMemory, rdDim, rdWeight);
                this.NavigationService.Navigate(p1);
            }
            else
            {
                // Reached when no joint is checked, for example when the page was opened with an
                // unknown joint string and the user has not clicked one since. The page stays
                // where it is.
                MessageBox.Show("Please select your machine joint from the list", "Information", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Goes back to a fresh first page; none of this page's choices, the units included, are
        /// passed along.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            firstPage p = new firstPage();
            this.NavigationService.Navigate(p);
        }

        /// <summary>
        /// Opens the options page carrying only the current unit strings; the motor and joint
        /// choices are not passed.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            optionPage p = new optionPage(rdDim, rdWeight);
            this.NavigationService.Navigate(p);
            
        }

        /// <summary>
        /// Unit buttons update rdDim or rdWeight on the mouse press, before the radio button itself
        /// is checked; only mouse presses reach these handlers.
        /// </summary>
        private void rbMM_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdDim = "mm";
        }

        private void rbKg_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdWeight = "Kg";
        }

        private void rbInch_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            rdDim = "inch";
        }

        private void rbIbs_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // The weight string is spelled "Ibs"; converterFunction compares against this same
            // literal, so both must change together.
            rdWeight = "Ibs";
        }

        /// <summary>
        /// Mirrors the incoming unit strings onto the radio buttons. Matching is exact and
        /// case-sensitive, so a null or unknown string checks neither button of its pair. Nothing
        /// here writes rdDim or rdWeight back.
        /// </summary>
        private void converterFunction()
        {
            if(rdDim == "mm") { rbMM.IsChecked = true; }
            if (rdDim == "inch") { rbInch.IsChecked = true; }
            if (rdWeight == "Kg") { rbKg.IsChecked = true; }
            if (rdWeight == "Ibs") { rbIbs.IsChecked = true; }
        }

        /// <summary>
        /// Snapshots the display into motorValues: slots 0 to 6 follow tbMotor0 to tbMotor6, slot 7
        /// is the drive label and slot 8 the chosen item's text. Each call overwrites these slots
        /// in place, so the array holds the state at the latest forward click.
        /// </summary>
        private void dataLogger()
        {
            motorValues[0] = tbMotor0.Text;
            motorValues[1] = tbMotor1.Text;
            motorValues[2] = tbMotor2.Text;
            motorValues[3] = tbMotor3.Text;
            motorValues[4] = tbMotor4.Text;
            motorValues[5] = tbMotor5.Text;
            motorValues[6] = tbMotor6.Text;
            motorValues[7] = tbDriveModel.Text;
            selectedIdx = cbMotorModel.SelectedIndex;
            // Requires a selected item: with SelectedIndex at -1, SelectedItem is null, and
            // calling ToString on it throws a NullReferenceException before any navigation.
            motorValues[8] = cbMotorModel.SelectedItem.ToString();
        }
    }
}
