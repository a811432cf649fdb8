using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BraraLia.Pages
{
    /// <summary>
    /// What the four joint input pages (rotaryPage1, rackPage1, leadPage1, beltPage1) share: the
    /// arrays that pass through them, the inputs typed before, Back to secondPage and Calculate.
    /// </summary>
    public abstract class jointPage1 : Page
    {
        protected int selectedIdx;
        protected string radioSelector, rdDim, rdWeight;
        protected string[] motorValues, pageDataMemory;
        /// <summary>
        /// "Rotary", "Rack&amp;Pinion", "LeadScrew" or "BeltDrive", as motorSizing.sizeFunc takes it.
        /// </summary>
        string joint;
        /// <summary>
        /// Box k holds input k of the joint, which is also its pageDataMemory slot and its
        /// inpDetails index; details and units are the labels beside it.
        /// </summary>
        TextBox[] inputs;
        TextBlock[] details, units;

        protected jointPage1(string jt, string[] mv, int si, string rs, string[] dm, string dim, string weight)
        {
            joint = jt;
            motorValues = mv;
            selectedIdx = si;
            radioSelector = rs;
            pageDataMemory = dm;
            rdDim = dim;
            rdWeight = weight;
        }

        /// <summary>
        /// Called by the page once its boxes exist. Inputs typed before, kept while the results
        /// page was shown, come back.
        /// </summary>
        protected void boxesFunc(TextBox[] tbInputs, TextBlock[] tbDetails, TextBlock[] tbUnits)
        {
            inputs = tbInputs;
            details = tbDetails;
            units = tbUnits;
            for (int k = 0; k < inputs.Length; k++)
            {
                if (pageDataMemory[k] != null) { inputs[k].Text = pageDataMemory[k]; }
            }
        }

        /// <summary>
        /// The joint's results page, built from this page's arrays and these results.
        /// </summary>
        protected abstract Page resultPageFunc(string[] outParameters, string[] appInfo, string[] inpDetails, string[] inpValue, string[] inpUnit, string testStatus);

        /// <summary>
        /// Calculate. An input that can't be sized is named in a message and the page stays.
        /// </summary>
        protected void Button_Click(object sender, RoutedEventArgs e)
        {
            string[] outParameters = new string[30], appInfo = new string[5];
            string[] inpDetails = new string[30], inpValue = new string[30], inpUnit = new string[30];
            string testStatus;
            string refused = motorSizing.sizeFunc(joint, inputs.Select(t => t.Text).ToArray(), details.Select(t => t.Text).ToArray(), units.Select(t => t.Text).ToArray(),
                motorValues, rdDim, rdWeight, pageDataMemory, inpDetails, inpValue, inpUnit, outParameters, appInfo, out testStatus);
            if (refused != null)
            {
                MessageBox.Show(refused, "Information", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            this.NavigationService.Navigate(resultPageFunc(outParameters, appInfo, inpDetails, inpValue, inpUnit, testStatus));
        }

        /// <summary>
        /// Back to secondPage, with the motor, joint and units chosen there.
        /// </summary>
        protected void Button_Click_1(object sender, RoutedEventArgs e)
        {
            secondPage p = new secondPage(selectedIdx, radioSelector, rdDim, rdWeight);
            this.NavigationService.Navigate(p);
        }
    }
}
