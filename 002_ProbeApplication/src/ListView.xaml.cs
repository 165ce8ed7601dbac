using ProbeApplication.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class ListView : ContentPage
    {
        public ListView ()
        {
            InitializeComponent ();
            // A fixed list of sample events assigned once; changes to this list after assignment
            // are not observed, since a plain List raises no change notifications.
            LstEvent.ItemsSource = new List<Events> {
                new Events { EventName = "DO Presentation", Date = new DateTime(2017, 05, 07), Location = "Syracuse University, Syracuse, New York" },
                new Events { EventName = "Graduation", Date = new DateTime(2017,05,14), Location= "Westcott Street, Syracuse, New York" },
                new Events { EventName = "Recruitment Drive 1", Date = new DateTime(2017,05,23), Location = "Mountain View, California" },
                new Events { EventName = "Recruitment Drive 2", Date = new DateTime(2017,05,29), Location = "Seattle, Washington"}
            };
        }
    }
}
