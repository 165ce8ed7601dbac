using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
	public partial class App : Application
	{
		public App ()
		{
			InitializeComponent ();
            // The page class here is this project's own ListView page, not the Xamarin.Forms
            // control, so the event list is the start page.
            MainPage = new ListView();
        }

		protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}
	}
}
