using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class DataBindSlider : ContentPage
    {
        string[] quotes = new string[]
   {
      "Sentence One. Click on Next to see the next string",
      "Sentence Two. Do the same action again.",
      "Sentence Three. Clicking on Next will show the Sentence One again."
   };
        /// <summary>
        /// Index into quotes of the sentence now shown; it starts at 0 to match the text set in the
        /// constructor.
        /// </summary>
        int i = 0;
        public DataBindSlider ()
        {
            InitializeComponent ();
            // Shows the first quote at once so the label is never empty before the first press.
            currentQuote.Text = quotes[0];
        }
        void Button_Clicked(object sender, EventArgs e)
        {
           
            i = i + 1;
            // Wraps past the last entry back to the first, so with three quotes the order is 0, 1,
            // 2, 0.
            if (!(i < quotes.Length))
            {

                i = 0;
            }
            currentQuote.Text = quotes[i];
        }
    }  
}
