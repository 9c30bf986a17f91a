/*
 * WPF user control that edits the settings of a field-crew logging extension from the mobile
 * client library, wrapping one instance of it. Every settings property reads and writes straight
 * through to that wrapped object and raises PropertyChanged only when the value actually changes.
 * XML reading and writing are delegated to the wrapped extension. Two combo boxes pick time or
 * distance intervals for tracking and for posting. Their handlers show the matching input panel
 * and collapse the other.
 */
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using System.Xml.XPath;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile.ClientManager.Properties;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model.Extensions
{
    public partial class FieldCrewLoggingExtension : UserControl, IProjectExtension, IProjectTask, IXmlSerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// The wrapped extension that holds all settings state; the control keeps no copies of its
        /// own.
        /// </summary>
        ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension m_fieldCrewLoggingExtension;
        /// <summary>
        /// Starts from a new extension with its default settings.
        /// </summary>
        public FieldCrewLoggingExtension()
        {
            m_fieldCrewLoggingExtension = new ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension();
            InitializeComponent();
        }

        /// <summary>
        /// Wraps an existing extension so edits change that object directly; extension must not be
        /// null, since every property reads through it.
        /// </summary>
        public FieldCrewLoggingExtension(ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension extension)
        {
            m_fieldCrewLoggingExtension = extension;
            InitializeComponent();
        }

        #region IProjectExtension members

        public ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources.FeatureLayerDataSource FeatureLayerDataSource { get; set; }

        public FeatureInfoTypeDictionary FeatureInfoTypeDictionary { get; set; }

        public bool CanExtendFeatureLayerProperties
        {
            get { return false; }
        }

        public string DisplayName
        {
            get { return ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.FieldCrewExtensionDisplayname; }
        }

        public string Description
        {
            get { return ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.FieldCrewExtensionDescription; }
        }

        /// <summary>
        /// Built from the wrapped extension's runtime type and normalized with the same formatter
        /// that TasksDictionary applies before its lookups.
        /// </summary>
        public string AssemblyQualifiedName
        {
            get { return Utility.FormatAssemblyQualifiedString(this.m_fieldCrewLoggingExtension.GetType().AssemblyQualifiedName); }
        }

        public ImageSource Icon
        {
            get { return null; }
        }
        #endregion

        #region IProjectTask members
        /// <summary>
        /// Each setter follows one pattern: an equal value returns early; otherwise the wrapped
        /// extension is updated and PropertyChanged fires with the property name. Setting the same
        /// mode twice therefore raises one event.
        /// </summary>
        public ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode TrackMode
        {
            get { return m_fieldCrewLoggingExtension.TrackMode; }
            set
            {
                if (m_fieldCrewLoggingExtension.TrackMode == value) return;
                m_fieldCrewLoggingExtension.TrackMode = value;
                RaisePropertyChanged("TrackMode");
            }
        }

        public int TrackDistanceInterval
        {
            get { return m_fieldCrewLoggingExtension.TrackDistanceInterval; }
            set
            {
                if (m_fieldCrewLoggingExtension.TrackDistanceInterval == value) return;
                m_fieldCrewLoggingExtension.TrackDistanceInterval = value;
                RaisePropertyChanged("TrackDistanceInterval");
            }
        }

        /// <summary>
        /// Distance intervals are int and time intervals long, matching the types of the wrapped
        /// extension's properties.
        /// </summary>
        public long TrackTimeInterval
        {
            get { return m_fieldCrewLoggingExtension.TrackTimeInterval; }
            set
            {
                if (m_fieldCrewLoggingExtension.TrackTimeInterval == value) return;
                m_fieldCrewLoggingExtension.TrackTimeInterval = value;
                RaisePropertyChanged("TrackTimeInterval");
            }
        }

        public  Unit TrackDistanceUnit
        {
            get { return m_fieldCrewLoggingExtension.TrackDistanceUnit; }
            set
            {
                if (m_fieldCrewLoggingExtension.TrackDistanceUnit == value) return;
                m_fieldCrewLoggingExtension.TrackDistanceUnit = value;
                RaisePropertyChanged("TrackDistanceUnit");
            }
        }

        public bool AllowDisable
        {
            get { return m_fieldCrewLoggingExtension.AllowDisable; }
            set
            {
                if (m_fieldCrewLoggingExtension.AllowDisable == value) return;
                m_fieldCrewLoggingExtension.AllowDisable = value;
                RaisePropertyChanged("AllowDisable");
            }
        }

        /// <summary>
        /// Post settings mirror the track settings one for one, each writing its own property on
        /// the wrapped extension.
        /// </summary>
        public ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode PostMode
        {
            get { return m_fieldCrewLoggingExtension.PostMode; }
            set
            {
                if (m_fieldCrewLoggingExtension.PostMode == value) return;
                m_fieldCrewLoggingExtension.PostMode = value;
                RaisePropertyChanged("PostMode");
            }
        }

        public int PostDistanceInterval
        {
            get { return m_fieldCrewLoggingExtension.PostDistanceInterval; }
            set
            {
                if (m_fieldCrewLoggingExtension.PostDistanceInterval == value) return;
                m_fieldCrewLoggingExtension.PostDistanceInterval = value;
                RaisePropertyChanged("PostDistanceInterval");
            }
        }

        public long PostTimeInterval
        {
            get { return m_fieldCrewLoggingExtension.PostTimeInterval; }
            set
            {
                if (m_fieldCrewLoggingExtension.PostTimeInterval == value) return;
                m_fieldCrewLoggingExtension.PostTimeInterval = value;
                RaisePropertyChanged("PostTimeInterval");
            }
        }

        public Unit PostDistanceUnit
        {
            get { return m_fieldCrewLoggingExtension.PostDistanceUnit; }
            set
            {
                if (m_fieldCrewLoggingExtension.PostDistanceUnit == value) return;
                m_fieldCrewLoggingExtension.PostDistanceUnit = value;
                RaisePropertyChanged("PostDistanceUnit");
            }
        }
        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// No schema is supplied; the IXmlSerializable contract allows null here.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Calls ReadXml through the Extension base type, filling the wrapped object in place so
        /// the same instance keeps its identity.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            ((ESRI.ArcGIS.Mobile.Client.Extension)m_fieldCrewLoggingExtension).ReadXml(reader);
        }

        /// <summary>
        /// Writes only what the wrapped extension writes; this control adds no XML of its own.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            ((ESRI.ArcGIS.Mobile.Client.Extension)m_fieldCrewLoggingExtension).WriteXml(writer);
        }
        #endregion

        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers first, since invoking the event with none attached would throw a
        /// null reference exception.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        private void cmbTrack_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Returns while stkTrackTime is not yet assigned, which guards selection changes that
            // arrive before the named panels exist, as during XAML loading.
            if (this.stkTrackTime == null) return;
            // SelectedItem is unboxed to IntervalMode, so the combo box items must be IntervalMode
            // values.
            ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode mode = (ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode)this.cmbTrack.SelectedItem;
            this.ToggleTrackMode(mode);
        }

        /// <summary>
        /// Runs both toggles once after load, so the panels match the initial selections even when
        /// the guarded handlers returned early.
        /// </summary>
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode trackmode = (ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode)this.cmbTrack.SelectedItem;
            ToggleTrackMode(trackmode);

            ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode postmode = (ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode)this.cmbPost.SelectedItem;
            TogglePostMode(postmode);
        }

        /// <summary>
        /// Time shows the time panel and collapses the distance panel; Distance does the reverse.
        /// </summary>
        private void ToggleTrackMode(ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode mode)
        {
            switch (mode)
            {
                case ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode.Time:
                    this.stkTrackTime.Visibility = System.Windows.Visibility.Visible;
                    this.stkTrackDistance.Visibility = System.Windows.Visibility.Collapsed;
                    break;

                case ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode.Distance:
                    this.stkTrackTime.Visibility = System.Windows.Visibility.Collapsed;
                    this.stkTrackDistance.Visibility = System.Windows.Visibility.Visible;
                    break;
                // Any other mode leaves both panels as they were.
                default:
                    break;
            }
        }

        /// <summary>
        /// Same switch as ToggleTrackMode, applied to the posting panels.
        /// </summary>
        private void TogglePostMode(ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode mode)
        {
            switch (mode)
            {
                case ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode.Time:
                    this.stkPostTime.Visibility = System.Windows.Visibility.Visible;
                    this.stkPostDistance.Visibility = System.Windows.Visibility.Collapsed;
                    break;

                case ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode.Distance:
                    this.stkPostTime.Visibility = System.Windows.Visibility.Collapsed;
                    this.stkPostDistance.Visibility = System.Windows.Visibility.Visible;
                    break;
                default:
                    break;
            }
        }

        private void cmbPost_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Same load-time guard as cmbTrack_SelectionChanged, keyed on stkPostTime.
            if (this.stkPostTime == null) return;
            ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode mode = (ESRI.ArcGIS.Mobile.Client.Extensions.FieldCrewLogging.FieldCrewLoggingExtension.IntervalMode)this.cmbPost.SelectedItem;
            this.TogglePostMode(mode);
        }
    }
}
