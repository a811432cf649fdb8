using System.Windows;
using System.Windows.Controls;

namespace BraraLia.Pages
{
    /// <summary>
    /// What the four joint results pages (rotaryPage2, rackPage2, leadPage2, beltPage2) share:
    /// the arrays that pass through them, the results shown with their names and units, Back to
    /// the input page and Next to customerPage.
    /// </summary>
    public abstract class jointPage2 : Page
    {
        protected int selectedIdx;
        protected string radioSelector, rdDim, rdWeight, testStatus;
        protected string[] motorValues, pageDataMemory, outParameters, appInfo, inpDetails, inpValue, inpUnit;
        /// <summary>
        /// The names and units of the results, read from the page's labels for customerPage.
        /// </summary>
        string[] paramDetail = new string[30];
        string[] paramUnit = new string[30];

        protected jointPage2(string[] mv, string[] dm, string[] op, string[] ai, int si, string rs, string dim, string weight, string[] inpD, string[] inpV, string[] inpU, string ts)
        {
            motorValues = mv;
            pageDataMemory = dm;
            outParameters = op;
            appInfo = ai;
            selectedIdx = si;
            radioSelector = rs;
            rdDim = dim;
            rdWeight = weight;
            inpDetails = inpD;
            inpValue = inpV;
            inpUnit = inpU;
            testStatus = ts;
        }

        /// <summary>
        /// Called by the page once its boxes exist: result k goes into results[k], and details[k]
        /// and units[k] give its name and unit. travelSlot is the slot of the travel per motor
        /// revolution, or -1: it holds inches and is shown as inch here, and customerPage converts
        /// it to rdDim, so that is its unit in the report.
        /// </summary>
        protected void showFunc(TextBlock[] details, TextBlock[] units, TextBox[] results, TextBlock status, int travelSlot)
        {
            for (int k = 0; k < results.Length; k++)
            {
                paramDetail[k] = details[k].Text;
                paramUnit[k] = units[k].Text;
                results[k].Text = outParameters[k];
            }
            if (travelSlot >= 0) { paramUnit[travelSlot] = rdDim; }
            status.Text = testStatus;
        }

        /// <summary>
        /// The joint's input page, built again from the same arrays so the inputs typed come back.
        /// </summary>
        protected abstract Page inputPageFunc();

        protected void Button_Click(object sender, RoutedEventArgs e)
        {
            customerPage p = new customerPage(outParameters, paramDetail, paramUnit, appInfo, motorValues, pageDataMemory, selectedIdx, radioSelector, rdDim, rdWeight, inpDetails, inpValue, inpUnit, testStatus);
            this.NavigationService.Navigate(p);
        }

        protected void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.NavigationService.Navigate(inputPageFunc());
        }
    }
}
