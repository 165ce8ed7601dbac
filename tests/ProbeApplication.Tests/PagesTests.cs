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
            Assert.IsType<Xamarin.Forms.AbsoluteLayout>(new AbsoluteLayout().Content);
            Assert.IsType<Grid>(new GridLayout().Content);
            Assert.IsType<StackLayout>(new Stacklayout().Content);
            Assert.IsType<Xamarin.Forms.RelativeLayout>(new RelativeLayout().Content);
        }
    }
}
