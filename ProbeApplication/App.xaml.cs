using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // The first page shown at startup is this one, not the tab page or the layout demos.
            MainPage = new ProbeApplication.UsingSQLLite();
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
