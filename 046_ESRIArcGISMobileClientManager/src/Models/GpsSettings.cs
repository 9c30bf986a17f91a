/*
 * Holds the streaming settings and the quality filter and republishes their changes. Replacing
 * either one raises a change under its own property name. Changes inside the streaming settings
 * are also raised as "GpsStreamingSettings", and the subscription moves from the old instance to
 * the new one. For the quality filter only a replacement is reported.
 */
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.Gps;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// The project's GPS settings: how positions are streamed and which are accepted. A change of
    /// either, or inside either, is reported as a change of the settings.
    /// </summary>
    public class GpsSettings : INotifyPropertyChanged
    {
        private GpsStreamingSettings _gpsStreamingSettings;
        private GpsQualityFilter _gpsQualityFilter;

        public GpsSettings()
        {
            // Going through the setters subscribes to the initial streaming settings; at this
            // point no listener exists, so the raised events reach no one.
            GpsStreamingSettings = new GpsStreamingSettings();
            GpsQualityFilter = new GpsQualityFilter();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public GpsStreamingSettings GpsStreamingSettings
        {
            get { return _gpsStreamingSettings; }
            set
            {
                // Unhooking the old instance stops its later changes from being reported after it
                // has been replaced.
                if (_gpsStreamingSettings != null)
                    _gpsStreamingSettings.PropertyChanged -= OnSettingChanged;
                _gpsStreamingSettings = value;
                if (_gpsStreamingSettings != null)
                    _gpsStreamingSettings.PropertyChanged += OnSettingChanged;
                RaisePropertyChanged("GpsStreamingSettings");
            }
        }

        public GpsQualityFilter GpsQualityFilter
        {
            get { return _gpsQualityFilter; }
            set
            {
                _gpsQualityFilter = value;
                RaisePropertyChanged("GpsQualityFilter");
            }
        }

        private void OnSettingChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every inner change, whatever its own property name, is reported as
            // "GpsStreamingSettings", so listeners re-read the whole object.
            RaisePropertyChanged("GpsStreamingSettings");
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
