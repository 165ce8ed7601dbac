/*
 * Fills a grouped list with a hard-coded set of events grouped by region, and rebuilds that set on
 * each pull-to-refresh and each change of the search text. A search keeps only the groups whose
 * Title starts with the typed text. Selecting an item pushes a RelativeLayout page onto the
 * navigation stack and then clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProbeApplication.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListView : ContentPage
    {
        public ListView()
        {
            InitializeComponent();
            LstEvent.ItemsSource = GetEventGroup();
        }
        /// <summary>
        /// A new list is built on every call. A null, empty or whitespace filter returns every
        /// group; otherwise StartsWith does a case-sensitive prefix test on Title, so "new" does
        /// not match a Title beginning with "New".
        /// </summary>
        private List<EventGroup> GetEventGroup(String str = null)
        {
            List<EventGroup> evl = new List<EventGroup>() {
            new EventGroup ("California","C"){
                new Events(){
                    EventName ="Recruitment Drive 1",
                    Date= new DateTime(2017,05,23),
                    Location="Mountain View, California"
                }
            },
            new EventGroup ("New York","N"){
                new Events(){
                    EventName ="DO Presentation",
                    Date= new DateTime(2017,05,07),
                    Location="Syracuse University, Syracuse, New York"
                },
                 new Events(){
                    EventName ="Graduation",
                    Date= new DateTime(2017,05,14),
                    Location="Westcott Street, Syracuse, New York"
                },

            },
            new EventGroup ("Washington","W"){
                new Events(){
                    EventName ="Recruitment Drive 2",
                    Date= new DateTime(2017,05,29),
                    Location="Seattle, Washington"
                }
            }
            };
            if (string.IsNullOrWhiteSpace(str))
                return evl;
            return evl.Where(x => x.Title.StartsWith(str)).ToList();
        }
        private void LstEvent_Refreshing(object sender, EventArgs e)
        {
            LstEvent.ItemsSource = GetEventGroup();
            // EndRefresh stops the list's refresh indicator once the new source has been set.
            LstEvent.EndRefresh();
        }
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            LstEvent.ItemsSource = GetEventGroup(e.NewTextValue);
        }

        private async void LstEvent_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                if (e.SelectedItem != null)
                {
                    await Navigation.PushAsync(new RelativeLayout());
                    // ItemSelected fires only when the selection changes, so clearing it lets the
                    // same item be chosen again. The null check above skips the extra event that
                    // this clearing raises.
                    LstEvent.SelectedItem = null;
                    
                }
            }
            catch(Exception ex)
            {
                string str = ex.Message;
            }
            
        }

        private void MenuItem_Clicked(object sender, EventArgs e)
        {

        }

        private void MenuItem_Clicked_1(object sender, EventArgs e)
        {

        }
    }
}
