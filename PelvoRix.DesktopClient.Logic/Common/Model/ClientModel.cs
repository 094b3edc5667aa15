using System.ComponentModel;

namespace PelvoRix.DesktopClient.Common.Model
{
    /// <summary>
    /// A client of the server. The photo comes later than the rest, so its change is raised for
    /// the screen that shows it.
    /// </summary>
    public class ClientModel : INotifyPropertyChanged
    {
        private byte[] photo;

        public event PropertyChangedEventHandler PropertyChanged;

        public int ClientId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public byte[] Photo
        {
            get
            {
                return photo;
            }

            set
            {
                if (photo != value)
                {
                    photo = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Photo"));
                }
            }
        }
    }
}
