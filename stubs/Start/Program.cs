// Stand-in for a Xamarin.Forms platform head: starts the app on the stand-in platform, shows its
// start page and prints, line by line, the text a person would see on it.
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.StandIn;

namespace ProbeApplication.Start
{
    static class Program
    {
        static void Main()
        {
            Platform.Init();
            Page page = null;
            Platform.MainThread.Run(() =>
            {
                page = new ProbeApplication.App().MainPage;
                page.SendAppearing();
            });
            Print(page);
        }

        static void Print(Element element)
        {
            if (element is Button button)
                Console.WriteLine(button.Text);
            else if (element is Label label)
                Console.WriteLine(label.Text);
            else if (element is Xamarin.Forms.ListView list)
                foreach (TextCell cell in ((ITemplatedItemsView<Cell>)list).TemplatedItems)
                    Console.WriteLine(cell.Text);
            foreach (var child in ((IElementController)element).LogicalChildren)
                Print(child);
        }
    }
}
