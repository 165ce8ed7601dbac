using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class AbsoluteLayout : ContentPage
    {
        public AbsoluteLayout ()
        {
            // Builds the controls declared in the page markup; nothing else is set up in code.
            InitializeComponent ();
        }
    }
}
