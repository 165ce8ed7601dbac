/*
 * Page code-behind that only builds its XAML-defined controls through InitializeComponent in the
 * constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RelativeLayout : ContentPage
    {
        public RelativeLayout()
        {
            InitializeComponent();
        }
    }
}
