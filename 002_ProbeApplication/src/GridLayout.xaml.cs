using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class GridLayout : ContentPage
    {
        public GridLayout ()
        {
            // Builds the grid declared in the page markup.
            InitializeComponent ();
        }
    }
}
