// Stand-in for the mobile GIS SDK: GpsStreamingSettings (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// How GPS streaming adds vertices: every TimeInterval seconds, or every DistanceInterval
    /// (in DistanceUnit) moved.
    /// </summary>
    [XmlRoot("GpsStreaming")]
    public class GpsStreamingSettings : IXmlSerializable, INotifyPropertyChanged
    {
        private int _timeInterval = 5;
        private double _distanceInterval = 10;
        private Unit _distanceUnit = Unit.Meter;
        private GpsStreamingMode _mode = GpsStreamingMode.Time;

        public event PropertyChangedEventHandler PropertyChanged;

        public int TimeInterval
        {
            get { return _timeInterval; }
            set { if (value != _timeInterval) { _timeInterval = value; OnPropertyChanged("TimeInterval"); } }
        }

        public double DistanceInterval
        {
            get { return _distanceInterval; }
            set { if (value != _distanceInterval) { _distanceInterval = value; OnPropertyChanged("DistanceInterval"); } }
        }

        public Unit DistanceUnit
        {
            get { return _distanceUnit; }
            set { if (value != _distanceUnit) { _distanceUnit = value; OnPropertyChanged("DistanceUnit"); } }
        }

        public GpsStreamingMode Mode
        {
            get { return _mode; }
            set { if (value != _mode) { _mode = value; OnPropertyChanged("Mode"); } }
        }

        public GpsStreamingSettings Clone()
        {
            GpsStreamingSettings clone = (GpsStreamingSettings)MemberwiseClone();
            clone.PropertyChanged = null;
            return clone;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the attributes mode, timeInterval, distanceInterval and distanceUnit (a unit
        /// factory code) and moves past the element.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            string mode = reader.GetAttribute("mode");
            if (!string.IsNullOrEmpty(mode))
                _mode = (GpsStreamingMode)Enum.Parse(typeof(GpsStreamingMode), mode, true);
            string time = reader.GetAttribute("timeInterval");
            if (!string.IsNullOrEmpty(time))
                _timeInterval = Convert.ToInt32(time, CultureInfo.InvariantCulture);
            string distance = reader.GetAttribute("distanceInterval");
            if (!string.IsNullOrEmpty(distance))
                _distanceInterval = Convert.ToDouble(distance, CultureInfo.InvariantCulture);
            string unit = reader.GetAttribute("distanceUnit");
            if (!string.IsNullOrEmpty(unit))
                _distanceUnit = Unit.GetUnit(Convert.ToInt32(unit, CultureInfo.InvariantCulture));
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("mode", _mode.ToString());
            writer.WriteAttributeString("timeInterval", _timeInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("distanceInterval", _distanceInterval.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("distanceUnit", _distanceUnit.FactoryCode.ToString(CultureInfo.InvariantCulture));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
