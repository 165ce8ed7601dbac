using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.StandIn;

namespace ProbeApplication.Tests
{
    /// <summary>
    /// Finds a page's controls and presses its buttons on the UI thread, as a person would.
    /// </summary>
    static class Ui
    {
        public static T Find<T>(Page page, Func<T, bool> match = null) where T : Element
        {
            return ((IElementController)page).Descendants().OfType<T>().Single(match ?? (e => true));
        }

        public static void Press(Page page, string text)
        {
            Platform.MainThread.Run(Find<Button>(page, b => b.Text == text).SendClicked);
        }
    }
}
