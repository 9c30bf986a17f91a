// Stand-in for the mobile GIS SDK: GpsQualityFilter (ESRI.ArcGIS.Mobile.Gps).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Gps
{
    /// <summary>
    /// The least GPS quality a position must have to be used: a required fix type and a largest
    /// position dilution of precision (PDOP).
    /// </summary>
    [XmlRoot("GpsQualityFilter")]
    public class GpsQualityFilter : IXmlSerializable, INotifyPropertyChanged
    {
        private GpsFixStatus _fixStatus = GpsFixStatus.Gps;
        private double _maximumPdop = 8;
        private bool _allowOverride = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public GpsFixStatus FixStatus
        {
            get { return _fixStatus; }
            set { if (value != _fixStatus) { _fixStatus = value; OnPropertyChanged("FixStatus"); } }
        }

        public double MaximumPdop
        {
            get { return _maximumPdop; }
            set { if (value != _maximumPdop) { _maximumPdop = value; OnPropertyChanged("MaximumPdop"); } }
        }

        /// <summary>
        /// Whether the user may change the filter on the device.
        /// </summary>
        public bool AllowOverride
        {
            get { return _allowOverride; }
            set { if (value != _allowOverride) { _allowOverride = value; OnPropertyChanged("AllowOverride"); } }
        }

        /// <summary>
        /// True when the connection is open with a fix at least as good as FixStatus and a PDOP
        /// not above MaximumPdop (an unknown PDOP is not held against it).
        /// </summary>
        public bool IsAcceptable(GpsConnection connection)
        {
            if (connection == null || !connection.IsOpen)
                return false;
            if (connection.FixStatus == GpsFixStatus.Invalid || double.IsNaN(connection.Latitude) || double.IsNaN(connection.Longitude))
                return false;
            if (Rank(connection.FixStatus) < Rank(_fixStatus))
                return false;
            double pdop = connection.PositionDilutionOfPrecision;
            return double.IsNaN(pdop) || pdop <= 0 || pdop <= _maximumPdop;
        }

        private static int Rank(GpsFixStatus status)
        {
            switch (status)
            {
                case GpsFixStatus.Invalid:
                    return 0;
                case GpsFixStatus.Gps:
                    return 2;
                case GpsFixStatus.DGPS:
                case GpsFixStatus.SbasWAAS:
                case GpsFixStatus.PPS:
                    return 3;
                case GpsFixStatus.Float:
                    return 4;
                case GpsFixStatus.RTK:
                    return 5;
                default:
                    return 1;
            }
        }

        public GpsQualityFilter Clone()
        {
            GpsQualityFilter clone = (GpsQualityFilter)MemberwiseClone();
            clone.PropertyChanged = null;
            return clone;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the attributes fixStatus, maximumPdop and allowOverride and moves past the element.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            string fixStatus = reader.GetAttribute("fixStatus");
            if (!string.IsNullOrEmpty(fixStatus))
                _fixStatus = (GpsFixStatus)Enum.Parse(typeof(GpsFixStatus), fixStatus, true);
            string pdop = reader.GetAttribute("maximumPdop");
            if (!string.IsNullOrEmpty(pdop))
                _maximumPdop = Convert.ToDouble(pdop, CultureInfo.InvariantCulture);
            string allowOverride = reader.GetAttribute("allowOverride");
            if (!string.IsNullOrEmpty(allowOverride))
                _allowOverride = Convert.ToBoolean(allowOverride, CultureInfo.InvariantCulture);
            if (reader.IsEmptyElement)
                reader.Read();
            else
                reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("fixStatus", _fixStatus.ToString());
            writer.WriteAttributeString("maximumPdop", _maximumPdop.ToString(CultureInfo.InvariantCulture));
            writer.WriteAttributeString("allowOverride", _allowOverride.ToString(CultureInfo.InvariantCulture));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
