/*
 * Tabbed page code-behind whose tabs come entirely from its XAML through InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainTab : TabbedPage
    {
        public MainTab()
        {
            InitializeComponent();
        }
    }
}
