/*
 * A plain data holder for one event's name, location and date.
 */
using System;

namespace ProbeApplication.Models
{
    class Events
    {
        public string EventName { get; set; }
        public string Location { get; set; }
        public DateTime Date { get; set; }
    }
}
