// Written from its callers.
using System.ComponentModel;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// The text a toast shows; ToastView binds to ToastMessage.
    /// </summary>
    public class ToastViewModel : INotifyPropertyChanged
    {
        private string toastMessage;

        public ToastViewModel(string message)
        {
            toastMessage = message;
        }

        public string ToastMessage
        {
            get { return toastMessage; }
            set
            {
                toastMessage = value;
                var handler = PropertyChanged;
                if (handler != null)
                    handler(this, new PropertyChangedEventArgs("ToastMessage"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
