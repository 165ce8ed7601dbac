using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class PhotoGallery : ContentPage
    {
        /// <summary>
        /// Photo number in the range 1 to 10; the constructor resets it to 1 before the first load.
        /// </summary>
        int currentimageindex = 5;

        private void NextImage()
        {
            // Caching is off so each step fetches the image again from the server instead of
            // reusing an earlier copy.
            image.Source = new UriImageSource()
            {
                // Make sure to supply a value that differs from previous one
                Uri = new Uri(string.Format("http://lorempixel.com/1920/1080/city/{0}", currentimageindex)),
                CachingEnabled = false
            };
        }
        public PhotoGallery ()
        {
            InitializeComponent ();

            currentimageindex = 1;
            NextImage();
        }
        void Button_Clicked(object sender, EventArgs e)
        {
            // Steps back and wraps from 1 to 10, so the range stays 1 to 10.
            currentimageindex = currentimageindex - 1;
            if (currentimageindex == 0)
                currentimageindex = 10;
            NextImage();
        }
        void Button_Clicked_1(object sender, EventArgs e)
        {
            // Steps forward and wraps from 10 to 1.
            currentimageindex = currentimageindex + 1;
            if (currentimageindex == 11)
                currentimageindex = 1;
            NextImage();
        }
    }
}
