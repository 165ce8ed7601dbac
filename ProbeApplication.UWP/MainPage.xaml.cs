namespace ProbeApplication.UWP
{
    /// <summary>
    /// The Windows page the head's Frame shows; it hosts the shared Xamarin.Forms app.
    /// </summary>
    public sealed partial class MainPage
    {
        public MainPage()
        {
            this.InitializeComponent();

            LoadApplication(new ProbeApplication.App());
        }
    }
}
