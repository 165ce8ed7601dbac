/*
 * Shows the slider's value in the label as it changes, with two decimals; for example, 0.5 becomes
 * "Value is 0.50".
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            Sldr.Value = 0.0;
        }

        void Sldr_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            lblValue.Text = String.Format("Value is {0:F2}", e.NewValue);
        }
    }
}
