/*
 * A contact row mapped to SQLite, with an auto-incremented integer key and text columns capped at
 * 255 characters. Setting FirstName or LastName raises change notifications for that property and
 * for the derived FullName, so bound views also refresh the combined name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using SQLite;

namespace ProbeApplication
{
    public class Contact : INotifyPropertyChanged
    {
        string _firstName;
        string _lastName;

        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [MaxLength(255)]
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                // Returning early on an equal value means a no-op assignment raises no
                // notifications.
                if (_firstName == value)
                    return;
                _firstName = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(FullName));
            }
        }
        [MaxLength(255)]
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (_lastName == value)
                    return;
                _lastName = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(FullName));
            }
        }
        [MaxLength(255)]
        public string Phone { get; set; }
        [MaxLength(255)]
        public string Email { get; set; }
        public bool IsBlocked { get; set; }
        public string FullName
        {
            // The two parts are joined by one space, and a null part formats as empty, so
            // FirstName "Ann" with a null LastName gives "Ann ".
            get { return string.Format("{0} {1}", FirstName, LastName); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
