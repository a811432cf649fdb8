/*
 * Start page whose button handler creates a new firstPage and navigates the hosting navigator to
 * it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace BraraLia.Pages
{
    /// <summary>
    /// startupPage.xaml 的交互逻辑
    /// </summary>
    public partial class startupPage : Page
    {
        public startupPage()
        {
            InitializeComponent();
        }

        private void btnStart_Click(object sender, RoutedEventArgs e)
        {
            // Each click builds a fresh firstPage instance.
            firstPage fp = new firstPage();
            // NavigationService is set only when this page is hosted in a Frame or
            // NavigationWindow.
            this.NavigationService.Navigate(fp);
               
        }
    }
}
