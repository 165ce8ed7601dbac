using System;

namespace ProbeApplication.Models
{
    class Events
    {
        /// <summary>
        /// Plain data holder for one event shown in the list.
        /// </summary>
        public string EventName { get; set; }
        public string Location { get; set; }
        public DateTime Date { get; set; }
    }
}
