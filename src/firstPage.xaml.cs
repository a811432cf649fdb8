/*
 * Opening page that starts the flow by navigating to secondPage with its default selections.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;


namespace BraraLia.Pages
{
    /// <summary>
    /// Interaction logic for firstPage.xaml
    /// </summary>
    public partial class firstPage : Page
    {
        /// <summary>
        /// Default selections are handed to secondPage on each click; this page never changes them.
        /// </summary>
        int selectedIndex = 10;
        string radioSelector = "rbLead";
        string rdDim = "inch";
        string rdWeight = "Ibs";

        public firstPage()
        {
            InitializeComponent();            
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            secondPage p1 = new secondPage(selectedIndex, radioSelector, rdDim, rdWeight);
            this.NavigationService.Navigate(p1);
        }
    }
}
