/*
 * Starts the whole App against a real SQLite file and checks the UsingSQLLite page. On start it
 * stores one event, Add stores another, and Update and Delete act only on the selected row. Each
 * test points XDG_DATA_HOME at a new temp folder; on Unix, .NET resolves LocalApplicationData from
 * that variable, so SQLiteDb creates a new, empty database for each test. Stored reads the table
 * through a new connection from DependencyService. Rows reads the cells the list shows, so each
 * assert compares the stored data with what is displayed.
 */
using System;
using System.IO;
using System.Linq;
using ProbeApplication.Persistence;
using Xamarin.Forms;
using Xamarin.Forms.Platform.StandIn;
using Xunit;

// The app and Xamarin.Forms keep their state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProbeApplication.Tests
{
    public class SQLitePageTests
    {
        Page page;
        readonly Xamarin.Forms.ListView list;

        /// <summary>
        /// Starts the app as the start program does, on a database in a fresh folder.
        /// </summary>
        public SQLitePageTests()
        {
            // This must run before the first connection is made, because GetConnection reads the
            // folder path on every call.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME",
                Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
            Platform.Init();
            // The page's Appearing handler works asynchronously, and Run waits until it has
            // finished, so the first event is stored and listed by the time the asserts run.
            Platform.MainThread.Run(() =>
            {
                page = new App().MainPage;
                page.SendAppearing();
            });
            list = page.FindByName<Xamarin.Forms.ListView>("LstView");
        }

        string[] Rows()
        {
            return ((ITemplatedItemsView<Cell>)list).TemplatedItems.Cast<TextCell>().Select(c => c.Text).ToArray();
        }

        string[] Stored()
        {
            var connection = DependencyService.Get<ISQLiteDb>().GetConnection();
            // Rows come back in table order, which the tests compare index by index with the order
            // of the rows shown.
            return connection.Table<Event>().ToListAsync().Result.Select(e => e.Name).ToArray();
        }

        [Fact]
        public void StartStoresAnEventAndAddStoresAnother()
        {
            Assert.IsType<UsingSQLLite>(page);
            // Starting the app stores exactly one event.
            var first = Assert.Single(Stored());
            Assert.StartsWith("Event", first);
            Assert.Equal(new[] { first }, Rows());

            Ui.Press(page, "Add");

            Assert.Equal(2, Stored().Length);
            Assert.Equal(Stored(), Rows());
        }

        [Fact]
        public void AddBeforeTheListHasLoadedStoresAndShowsTheEvent()
        {
            // This page never gets SendAppearing, so its list has not been loaded from the
            // database.
            var fresh = new App().MainPage;

            Ui.Press(fresh, "Add");

            // Index 0 is the event the constructor's start stored, so index 1 is the one just
            // added.
            var added = Stored()[1];
            // The unloaded list still shows the added event, and only that one.
            Assert.Equal(new[] { added }, Ui.Find<Xamarin.Forms.ListView>(fresh).ItemsSource.Cast<Event>().Select(e => e.Name));
        }

        [Fact]
        public void UpdateAndDeleteActOnTheSelectedEventOnly()
        {
            Ui.Press(page, "Add");
            var before = Stored();

            // With no row selected, Update and Delete must leave both the table and the list
            // unchanged.
            list.SelectedItem = null;
            Ui.Press(page, "Update");
            Ui.Press(page, "Delete");
            Assert.Equal(before, Stored());
            Assert.Equal(before, Rows());

            // Selecting the first row means Update renames only that event and Delete then removes
            // only it, leaving the second event.
            list.SelectedItem = ((System.Collections.IList)list.ItemsSource)[0];
            Ui.Press(page, "Update");
            var renamed = Stored();
            Assert.NotEqual(before[0], renamed[0]);
            Assert.Equal(before[1], renamed[1]);
            Assert.Equal(renamed, Rows());

            Ui.Press(page, "Delete");
            Assert.Equal(new[] { before[1] }, Stored());
            Assert.Equal(new[] { before[1] }, Rows());
        }
    }
}
