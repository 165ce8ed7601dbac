/*
 * Steps an image view through ten numbered remote pictures, 1 to 10, using previous and next
 * buttons that wrap around at either end. Each step builds a fresh URI image source from the
 * current index, with caching turned off.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoGallery : ContentPage
    {
        int currentimageindex = 5;
        public PhotoGallery()
        {
            InitializeComponent();
            // Start at picture 1 before the first load.
            currentimageindex = 1;
            NextImage();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            currentimageindex--;
            // Going back from picture 1 yields 0, which wraps to 10, the last picture.
            if (currentimageindex == 0)
                currentimageindex = 10;
            NextImage();
        }

        private void Button_Clicked_1(object sender, EventArgs e)
        {
            // Displays the next image
            currentimageindex++;
            // If it is 11, we show the first image
            if (currentimageindex == 11)
                currentimageindex = 1;
            NextImage();
        }

        private void NextImage()
        {
            // Creating the image source on demand
            image.Source = new UriImageSource
            {
                Uri = new Uri(string.Format("http://lorempixel.com/1920/1080/city/{0}", currentimageindex)),
                // You can control the caching
                CachingEnabled = false
            };
        }
    }
}
