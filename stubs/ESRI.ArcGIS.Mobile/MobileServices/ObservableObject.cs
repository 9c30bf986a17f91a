// Stand-in for the mobile GIS SDK: ObservableObject (ESRI.ArcGIS.Mobile.MobileServices).
using System;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.MobileServices
{
    /// <summary>
    /// Base for objects that report property changes.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
