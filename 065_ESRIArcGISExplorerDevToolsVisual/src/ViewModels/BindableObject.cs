using System.ComponentModel;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels
{
    /// <summary>
    /// Base of the wizard's settings objects; the panes bind to them and are told when a value changes.
    /// </summary>
    public abstract class BindableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
