/*
 * Builds single app pages without starting App and checks what they show. The pages cover their
 * layouts, stepping through quotes with a slider bound to the font size, and a picture gallery
 * that wraps at both ends. They also cover how a slider value is formatted, and which change
 * notifications Contact raises. xUnit creates a new instance for each test, so the constructor
 * calls Platform.Init before every test.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.StandIn;
using Xunit;

namespace ProbeApplication.Tests
{
    public class PagesTests
    {
        public PagesTests()
        {
            Platform.Init();
        }

        [Fact]
        public void LayoutPagesHoldTheirLayouts()
        {
            // AbsoluteLayout and RelativeLayout here are the app's own page classes, so the Forms
            // layout types they contain are written with their full names.
            Assert.IsType<Xamarin.Forms.AbsoluteLayout>(new AbsoluteLayout().Content);
            Assert.IsType<Grid>(new GridLayout().Content);
            Assert.IsType<StackLayout>(new Stacklayout().Content);
            Assert.IsType<Xamarin.Forms.RelativeLayout>(new RelativeLayout().Content);
        }

        [Fact]
        public void QuotesStepAndWrapAndSliderSetsFontSize()
        {
            var page = new DataBindSlider();
            var quote = page.FindByName<Label>("currentQuote");
            var shown = new List<string> { quote.Text };
            // Three presses from the first quote show quotes two and three and then wrap back to
            // quote one, so shown holds four entries and the last one equals the first.
            for (int i = 0; i < 3; i++)
            {
                Ui.Press(page, "Next");
                shown.Add(quote.Text);
            }
            Assert.StartsWith("Sentence One.", shown[0]);
            Assert.StartsWith("Sentence Two.", shown[1]);
            Assert.StartsWith("Sentence Three.", shown[2]);
            Assert.Equal(shown[0], shown[3]);

            // A bound value follows its source on the UI thread, as on a device.
            Platform.MainThread.Run(() => Ui.Find<Slider>(page).Value = 30);
            Assert.Equal(30, quote.FontSize);
        }

        [Fact]
        public void GalleryWrapsBetweenFirstAndTenthPicture()
        {
            var page = new PhotoGallery();
            var image = page.FindByName<Image>("image");
            // The last part of the image URI's path is the number of the picture.
            string Shown() => ((UriImageSource)image.Source).Uri.AbsolutePath;

            Assert.Equal("/1920/1080/city/1", Shown());
            // Going back from picture 1 wraps round to picture 10, and Next from 10 wraps forward
            // to 1.
            Ui.Press(page, "Previous");
            Assert.Equal("/1920/1080/city/10", Shown());
            Ui.Press(page, "Next");
            Assert.Equal("/1920/1080/city/1", Shown());
        }

        [Fact]
        public void SliderValueShowsWithTwoDecimals()
        {
            var page = new MainPage();
            Ui.Find<Slider>(page).Value = 0.4567;
            // 0.4567 is rounded to two decimals, giving 0.46.
            Assert.Equal("Value is 0.46", Ui.Find<Label>(page).Text);
        }

        [Fact]
        public void ContactAnnouncesFullNameAndIgnoresTheSameName()
        {
            var contact = new Contact();
            var raised = new List<string>();
            contact.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            contact.FirstName = "Ann";
            // The second assignment repeats the same value and raises nothing, so only the first
            // one's two notifications are recorded.
            contact.FirstName = "Ann";

            Assert.Equal(new[] { "FirstName", "FullName" }, raised);
        }
    }
}
