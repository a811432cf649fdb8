/*
 * Shows the final customer page for a computed joint, converts one result value to millimetres
 * when the user chose mm, and writes an Excel report through excelReport.writeFunc. The
 * constructor takes the results, labels, units and inputs it is given and runs the conversion on a
 * private copy of the results. The report therefore gets the converted values, while Back passes
 * the unconverted results and all other state to the second page of the joint type named in
 * appInfo[0]. The Exit button offers to save before quitting, and a page-level flag records
 * whether a report has been written.
 */
using System;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace BraraLia.Pages
{
    /// <summary>
    /// Interaction logic for customerPage.xaml
    /// </summary>
    public partial class customerPage : Page
    {
        /// <summary>
        /// selectedIndex, radioSelector and rdWeight are only passed on through Back; rdDim also
        /// decides whether the unit conversion runs.
        /// </summary>
        int selectedIndex = 0;
        string radioSelector = "";
        string rdDim;
        string rdWeight;
        /// <summary>
        /// Written into the report and also handed back on Back.
        /// </summary>
        string testStatus;
        /// <summary>
        /// These initial arrays are replaced by the constructor's arguments, so their sizes do not
        /// limit what the page holds.
        /// </summary>
        private string[] motorValues = new string[8];
        private string[] pageDataMemory = new string[50];
        private string[] outParameters = new string[30];
        // The results as the results page shows them, handed back to it on Back.
        private string[] resultParameters;
        private string[] paramDetail = new string[30];
        private string[] paramUnit = new string[30];
        private string[] appInfo = new string[5];
        bool excelCreated = false;
        private string[] inpDetails = new string[30];
        private string[] inpValue = new string[30];
        private string[] inpUnit = new string[30];
        /// <summary>
        /// Two pictures per joint type; excelMaker picks the pair matching appInfo[0] and passes
        /// both paths to the report.
        /// </summary>
        private string rotary1 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "rotaryS.JPG";
        private string rotary2 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "rotaryG.JPG";
        private string rack1 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "rackS.JPG";
        private string rack2 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "rackG.JPG";
        private string belt1 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "beltS.JPG";
        private string belt2 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "beltG.JPG";
        private string lead1 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "leadS.JPG";
        private string lead2 = AppDomain.CurrentDomain.BaseDirectory + @"\System Pictures\" + "leadG.JPG";

        /// <summary>
        /// The arrays are kept as references and not copied, except outParameters: this page
        /// converts its own copy for the report, and Back hands the results page the values it had.
        /// </summary>
        public customerPage(string[] op, string[] pd, string[] pu, string[] ai, string[] mv, string[] dm, int cbIdx, string rs, string dim, string weight,string[] inpD, string[] inpV, string[] inpU, string ts)
        {
            this.InitializeComponent();
            rdDim = dim;
            rdWeight = weight;
            testStatus = ts;
            motorValues = mv; 
            pageDataMemory = dm;
            selectedIndex = cbIdx;
            radioSelector = rs;
            resultParameters = op;
            // Clone is shallow, but strings are immutable, so replacing an element of
            // outParameters leaves resultParameters unchanged.
            outParameters = (string[])op.Clone();
            paramDetail = pd;
            paramUnit = pu;
            appInfo = ai;
            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;
            // Must run after outParameters is cloned, since it rewrites elements in place.
            unitConverterFunc();
        }

        /// <summary>
        /// When rdDim is "mm", multiplies one result by 25.4 and rounds it to three decimals: index
        /// 8 for Rack&amp;Pinion and LeadScrew, index 9 for BeltDrive. Rotary results are left as
        /// they are. For example, "2" becomes "50.8". A value that fails to parse or overflows
        /// keeps its original text, because the exception is caught and ignored.
        /// </summary>
        private void unitConverterFunc()
        {
            if (appInfo[0] == "Application joint type is Rotary")
            {
            }

            if (appInfo[0] == "Application joint type is Rack&Pinion")
            {
                if (rdDim == "mm")
                {
                    try
                    {
                        outParameters[8] = (Math.Round(Convert.ToDouble(outParameters[8]) * 25.4, 3)).ToString();                        
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    catch (NullReferenceException) { }
                }
            }

            if (appInfo[0] == "Application joint type is LeadScrew")
            {
                if (rdDim == "mm")
                {
                    try
                    {
                        outParameters[8] = (Math.Round(Convert.ToDouble(outParameters[8]) * 25.4, 3)).ToString();                        
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    catch (NullReferenceException) { }
                }
            }

            if (appInfo[0] == "Application joint type is BeltDrive")
            {
                if (rdDim == "mm")
                {
                    try
                    {
                        outParameters[9] = (Math.Round(Convert.ToDouble(outParameters[9]) * 25.4, 3)).ToString();                        
                    }
                    catch (FormatException) { }
                    catch (OverflowException) { }
                    catch (NullReferenceException) { }
                }
            }
        }

        /// <summary>
        /// Asks where to save the report and writes it there with the two pictures of the joint.
        /// Nothing is written when the dialog is cancelled.
        /// </summary>
        private void excelMaker()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel workbook (*.xlsx)|*.xlsx";
            dialog.DefaultExt = ".xlsx";
            // ShowDialog returns a nullable bool, so both cancel (false) and null skip writing and
            // leave excelCreated false.
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            // If appInfo[0] matches none of the four joint texts, both paths stay null when passed
            // to writeFunc.
            string picture1 = null, picture2 = null;
            if (appInfo[0] == "Application joint type is Rotary") { picture1 = rotary1; picture2 = rotary2; }
            if (appInfo[0] == "Application joint type is Rack&Pinion") { picture1 = rack1; picture2 = rack2; }
            if (appInfo[0] == "Application joint type is LeadScrew") { picture1 = lead1; picture2 = lead2; }
            if (appInfo[0] == "Application joint type is BeltDrive") { picture1 = belt1; picture2 = belt2; }
            // The seven detail and seven customer text boxes are read at save time, so edits made
            // before each save are included.
            string[] details = { tbDetail0.Text, tbDetail1.Text, tbDetail2.Text, tbDetail3.Text, tbDetail4.Text, tbDetail5.Text, tbDetail6.Text };
            string[] customer = { tbCustomer0.Text, tbCustomer1.Text, tbCustomer2.Text, tbCustomer3.Text, tbCustomer4.Text, tbCustomer5.Text, tbCustomer6.Text };
            // outParameters holds the converted values. excelCreated is set only after writeFunc
            // returns, so an exception from it leaves the flag false.
            excelReport.writeFunc(dialog.FileName, details, customer, appInfo, inpDetails, inpValue, inpUnit, paramDetail, outParameters, paramUnit, testStatus, picture1, picture2);
            excelCreated = true;
            MessageBox.Show("The report is saved in " + dialog.FileName, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void Image_PreviewMouseDown_1(object sender, MouseButtonEventArgs e)
        {
            // Each click asks for a new file, even after a report has been saved.
            excelMaker();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Starts over with a new firstPage, so its default selections apply again.
            firstPage p1 = new firstPage();
            this.NavigationService.Navigate(p1);
        }

        /// <summary>
        /// Returns to the second page of the current joint type. It passes resultParameters rather
        /// than the converted copy, so that page gets its values unchanged. If appInfo[0] matches
        /// none of the four texts, nothing happens.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (appInfo[0] == "Application joint type is Rotary")
            {
                rotaryPage2 p2 = new rotaryPage2(motorValues, pageDataMemory, resultParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                this.NavigationService.Navigate(p2);
            }
            if (appInfo[0] == "Application joint type is Rack&Pinion")
            {
                rackPage2 p3 = new rackPage2(motorValues, pageDataMemory, resultParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                this.NavigationService.Navigate(p3);
            }
            if (appInfo[0] == "Application joint type is LeadScrew")
            {
                leadPage2 p4 = new leadPage2(motorValues, pageDataMemory, resultParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                this.NavigationService.Navigate(p4);
            }
            if (appInfo[0] == "Application joint type is BeltDrive")
            {
                beltPage2 p5 = new beltPage2(motorValues, pageDataMemory, resultParameters, appInfo, selectedIndex, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
                this.NavigationService.Navigate(p5);
            }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            MessageBoxResult msgResult = MessageBox.Show("Save the report details and Exit", "Information", MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
            switch (msgResult)
            {
                case MessageBoxResult.Yes:
                    // When no report exists yet, Yes only runs excelMaker and the application
                    // keeps running; a later Yes after a successful save exits.
                    if (!excelCreated)
                    {
                        excelMaker();
                    }
                    else
                    {
                        Application.Current.Shutdown();
                    }
                    break;

                case MessageBoxResult.No:
                    // No quits without saving.
                    Application.Current.Shutdown();
                    break;

                case MessageBoxResult.Cancel:
                    break;
            }
        }
    }
}
