/*
 * Shows one of three fixed sentences in currentQuote and moves to the next on each button click,
 * cycling back to the first.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataBindSlider : ContentPage
    {
        int i = 0;
        string[] quotes = new string[] {"Sentence One. Click on Next to see the next string",
            "Sentence Two. Do the same action again.",
            "Sentence Three. Clicking on Next will show the Sentence One again."
        };
        public DataBindSlider()
        {
            InitializeComponent();
            currentQuote.Text = quotes[0];
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            i = i + 1;
            // This wraps the index: after the third sentence, i becomes 3, which equals Length, so
            // it resets to 0.
            if (i >= quotes.Length)
            {
                i = 0;
            }
            currentQuote.Text = quotes[i];
        }
    }
}
