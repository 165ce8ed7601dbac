/*
 * A page that keeps a SQLite table of Event rows in step with a list view. The constructor gets
 * its connection through DependencyService and binds an observable collection to the list. Each
 * time the page appears, it creates the table, inserts a row, reloads every row and rebinds the
 * list. The add, update and delete handlers change the database first and then apply the same
 * change to the bound collection.
 */
using ProbeApplication.Persistence;
using SQLite;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsingSQLLite : ContentPage
    {
        SQLiteAsyncConnection connection;
        ObservableCollection<Event> _event = new ObservableCollection<Event>();

        public UsingSQLLite()
        {
            InitializeComponent();
            connection = DependencyService.Get<ISQLiteDb>().GetConnection();
            LstView.ItemsSource = _event;

        }

        protected async override void OnAppearing()
        {
            try
            {
               // This runs on every appearance; sqlite-net creates the table only when it is
               // absent, so earlier rows are kept.
               await connection.CreateTableAsync<Event>();
                var eventObj = new Event()
                {
                    Name = "Event" + DateTime.Now.Ticks.ToString()
                };
                // Each appearance inserts one row before the reload, so the list grows by one per
                // visit.
                await connection.InsertAsync(eventObj);
               var results =
                await connection.Table<Event>().ToListAsync();
                // A new collection replaces the one the constructor bound, so it is assigned to
                // ItemsSource again; later Add and Remove calls must reach this instance.
                _event = new ObservableCollection<Event>(results);
                LstView.ItemsSource = _event;
                base.OnAppearing();

            }catch(Exception ex)
            {
                // Exceptions from the table, insert and query steps stop here, and only their
                // message is read into a local.
                var s = ex.Message;
            }
        }

        private async void OnAdd(object sender, EventArgs e)
        { //perform async operation on our method, e are our event arguments
            var eventObj=new Event()
            {
                Name="Event" + DateTime.Now.Ticks.ToString()
            };
            await connection.InsertAsync(eventObj);
            // Bound to LstView, so this shows the row without a requery.
            _event.Add(eventObj);
        }

        private async void OnUpdate(object sender, EventArgs e)
        {
            // The cast gives null when nothing is selected, so the handler returns before touching
            // the database.
            var eventObj = LstView.SelectedItem as Event;
            if (eventObj == null)
                return;
            eventObj.Name = "Event" + DateTime.Now.Ticks.ToString();
            await connection.UpdateAsync(eventObj);
            // Event raises no change notifications, so setting the item again refreshes its row.
            _event[_event.IndexOf(eventObj)] = eventObj;
        }

        private async void OnDelete(object sender, EventArgs e)
        {
            var eventObj = LstView.SelectedItem as Event;
            if (eventObj == null)
                return;
            await connection.DeleteAsync(eventObj);
            // The selected item came from this collection, so Remove finds that same instance.
            _event.Remove(eventObj);
        }
    }
}
