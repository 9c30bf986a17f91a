using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Settings to control behavior of GPS averaging.
    /// </summary>
    [XmlRoot("GpsAveraging")]
    [Obsolete("Gps Averaging method is removed from the application")]
    public class GpsAveragingSettings : IXmlSerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor is internal, so outside the assembly new instances come only from XML
        /// deserialization or Clone.
        /// </summary>
        internal GpsAveragingSettings() { }

        /// <summary>
        /// Gets or sets the minimum number of positions used to calculate the average location. During GPS averaging, an average location is not computed until the GPS position has been measured the specified number of times.
        /// </summary>
        public int MinimumPositions
        {
            get { return m_minimumPositions; }
            set
            {
                if (value != m_minimumPositions)
                {
                    m_minimumPositions = value;
                    NotifyPropertyChanged("MinimumPositions");
                }
            }
        }
        /// <summary>
        /// The default is 1, but ReadXml always overwrites it. A missing minimumPositions attribute
        /// becomes 0, because Convert.ToInt32(null) returns 0.
        /// </summary>
        private int m_minimumPositions = 1;

        /// <summary>
        /// Gets or sets whether averaging will automatically complete when the MinimumPositions count is achieved.
        /// </summary>
        public bool AutoStop
        {
            get { return m_autoStop; }
            set
            {
                if (value != m_autoStop)
                {
                    m_autoStop = value;
                    NotifyPropertyChanged("AutoStop");
                }
            }
        }
        /// <summary>
        /// The default is true. ReadXml keeps this value when the autoStop attribute is missing or
        /// empty.
        /// </summary>
        private bool m_autoStop = true;


        /// <summary>
        /// Gets or sets whether averaging can complete without getting the MinimumPositions when the Stop button is pressed.
        /// </summary>
        public bool AllowStopBeforeMinimum
        {
            get { return m_allowStopBeforeMinimum; }
            set
            {
                if (value != m_allowStopBeforeMinimum)
                {
                    m_allowStopBeforeMinimum = value;
                    NotifyPropertyChanged("AllowStopBeforeMinimum");
                }
            }
        }
        /// <summary>
        /// The default is false. ReadXml keeps this value when the allowStopBeforeMinimum attribute
        /// is missing or empty.
        /// </summary>
        private bool m_allowStopBeforeMinimum = false;


        /// <summary>
        /// Returns null; no schema is provided.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the settings from XML attributes.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new System.ArgumentNullException("reader");

            // Fields are set directly rather than through the properties, so reading XML raises no
            // PropertyChanged events. The en-US format keeps the text the same whatever the device
            // culture.
            m_minimumPositions = Convert.ToInt32(reader.GetAttribute("minimumPositions"), Utility.EnglishUSCulture.NumberFormat);

            if (!String.IsNullOrEmpty(reader.GetAttribute("autoStop")))
            {
                // Convert.ToBoolean accepts only "True" or "False" in any casing, and throws
                // FormatException on other text.
                m_autoStop = Convert.ToBoolean(reader.GetAttribute("autoStop"), Utility.EnglishUSCulture.NumberFormat);
            }

            if (!String.IsNullOrEmpty(reader.GetAttribute("allowStopBeforeMinimum")))
            {
                m_allowStopBeforeMinimum = Convert.ToBoolean(reader.GetAttribute("allowStopBeforeMinimum"), Utility.EnglishUSCulture.NumberFormat);
            }

            // The reader moves past the element after its attributes are read. Without this step,
            // the XmlSerializer reading the surrounding document would not advance.
            reader.Read();
        }

        /// <summary>
        /// Writes the settings as XML attributes.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new System.ArgumentNullException("writer");
            // All three settings are written as attributes on the element, matching the names
            // ReadXml looks for.
            writer.WriteAttributeString("minimumPositions", m_minimumPositions.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteAttributeString("autoStop", m_autoStop.ToString(Utility.EnglishUSCulture.NumberFormat));
            writer.WriteAttributeString("allowStopBeforeMinimum", m_allowStopBeforeMinimum.ToString(Utility.EnglishUSCulture.NumberFormat));
        }

        /// <summary>
        /// Creates a copy of this <see cref="GpsAveragingSettings"/> object.
        /// </summary>
        /// <returns>A new <see cref="GpsAveragingSettings"/> object with the same settings as this instance.</returns>
        public GpsAveragingSettings Clone()
        {
            // A shallow copy is enough because all fields are value types. The copy also shares
            // the same PropertyChanged subscribers.
            GpsAveragingSettings clone = (GpsAveragingSettings)MemberwiseClone();
            return clone;
        }

        /// <summary>
        /// Determines whether the settings of the specified <see cref="GpsAveragingSettings"/> are the same as this one.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if the specified <see cref="GpsAveragingSettings"/> are the same as this one; otherwise, <c>false</c>.</returns>
        public bool EquivalentTo(GpsAveragingSettings other)
        {
            if (other == null)
                return false;

            if (MinimumPositions != other.MinimumPositions)
                return false;

            if (AutoStop != other.AutoStop)
                return false;

            if (AllowStopBeforeMinimum != other.AllowStopBeforeMinimum)
                return false;

            return true;
        }

        #region INotifyPropertyChanged impl
        /// <summary>
        /// This event notifies the application when one of the properties has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
