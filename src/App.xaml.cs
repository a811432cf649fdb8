using System.Windows;

namespace BraraLia
{
    /// <summary>
    /// StartupUri names a Page, so WPF hosts startupPage in a NavigationWindow and its
    /// NavigationService is set.
    /// </summary>
    public partial class App : Application
    {
    }
}
