using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class Stacklayout : ContentPage
    {
        public Stacklayout ()
        {
            // Builds the stack declared in the page markup.
            InitializeComponent ();
        }
    }
}
