/*
 * Checks the grouped event list on the first tab of MainTab: what each group shows, how the search
 * bar filters groups, what a refresh does, and what selecting an event opens. Each test builds a
 * new MainTab after Platform.Init and reads the groups from the ListView's TemplatedItems rather
 * than from its source. Searching sets the SearchBar text directly, while selection runs on
 * Platform.MainThread so that the async navigation it starts has finished before the test checks
 * the page.
 */
using System.Collections;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.StandIn;
using Xunit;

namespace ProbeApplication.Tests
{
    public class EventsListTests
    {
        readonly NavigationPage tab;
        readonly Xamarin.Forms.ListView list;

        public EventsListTests()
        {
            Platform.Init();
            tab = (NavigationPage)new MainTab().Children[0];
            list = tab.CurrentPage.FindByName<Xamarin.Forms.ListView>("LstEvent");
        }

        /// <summary>
        /// Each group as its header, a colon, and its rows' event names and locations.
        /// </summary>
        string[] Groups()
        {
            // Each group renders as a header cell plus one TextCell per event, so the group
            // "California" with one event becomes "California: Recruitment Drive 1 @ Mountain
            // View, California".
            var groups = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            return Enumerable.Range(0, groups.Count).Select(groups.GetGroup)
                .Select(g => ((TextCell)g.HeaderContent).Text + ": "
                    + string.Join(", ", g.Cast<TextCell>().Select(c => c.Text + " @ " + c.Detail)))
                .ToArray();
        }

        void Search(string text)
        {
            // The assertions that follow run straight after this, so the filter must apply as soon
            // as the text changes, without running MainThread.
            Ui.Find<SearchBar>(tab.CurrentPage).Text = text;
        }

        [Fact]
        public void SearchKeepsGroupsWhoseTitleStartsWithTheText()
        {
            var all = Groups();
            Assert.Equal(new[] {
                "California: Recruitment Drive 1 @ Mountain View, California",
                "New York: DO Presentation @ Syracuse University, Syracuse, New York, Graduation @ Westcott Street, Syracuse, New York",
                "Washington: Recruitment Drive 2 @ Seattle, Washington" }, all);
            // One short name per group, in the same order as the groups.
            Assert.Equal(new[] { "C", "N", "W" }, ((ITemplatedItemsView<Cell>)list).TemplatedItems.ShortNames);

            // Filtering is a case-sensitive prefix match on the group title: "New" keeps only New
            // York, "new" keeps nothing, and an empty text brings back all three groups.
            Search("New");
            Assert.Equal(new[] { all[1] }, Groups());
            Search("new");
            Assert.Empty(Groups());
            Search("");
            Assert.Equal(all, Groups());
        }

        [Fact]
        public void RefreshShowsAllGroupsAndEnds()
        {
            var all = Groups();
            Search("Wash");

            // This is called off MainThread, so the refresh must clear the "Wash" filter and set
            // IsRefreshing back to false before it returns.
            list.BeginRefresh();

            Assert.Equal(all, Groups());
            Assert.False(list.IsRefreshing);
        }

        [Fact]
        public void SelectingAnEventOpensRelativeLayout()
        {
            // ItemsSource is a list of groups, each one enumerable, so this is the first event of
            // the second group.
            var item = ((IEnumerable)((IList)list.ItemsSource)[1]).Cast<object>().First();

            // Run returns only once every posted continuation and async void handler has finished,
            // so the page push is done before the asserts.
            Platform.MainThread.Run(() => list.SelectedItem = item);

            Assert.IsType<RelativeLayout>(tab.CurrentPage);
            Assert.Null(list.SelectedItem);
        }
    }
}
