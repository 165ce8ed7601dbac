/*
 * A list of Events with a title and subtitle, so a set of events can carry a heading.
 */
using System.Collections.Generic;

namespace ProbeApplication.Models
{
    class EventGroup:List<Events>
    {
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public EventGroup(string title,string subtitle)
        {
            Title = title;
            SubTitle = subtitle;
        }

    }
}
