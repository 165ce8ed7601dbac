/*
 * SQLite-mapped event record with an auto-incremented integer key and a name capped at 20
 * characters.
 */
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ProbeApplication
{
    public class Event
    {
        [AutoIncrement, PrimaryKey]
        public int Id { get; set; }
        [MaxLength(20)]
        public string Name { get; set; }
    }

}
