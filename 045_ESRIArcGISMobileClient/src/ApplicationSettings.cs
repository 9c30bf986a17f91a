/*
 * Keeps the settings in private fields whose defaults come from the field initialisers, and
 * reports each real change through PropertyChanged via the shared Set helper. The whole object is
 * read and written as XML with XmlSerializer. GetSettings returns a default instance when the file
 * is absent, cannot be deserialised, or yields null. Save replaces the file with the current
 * values. RecentProjectServers is the one property that skips Set, so it raises no notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Settings of the application kept between runs in ApplicationSettings.xml beside the
    /// program: GPS behaviour, coordinate and unit display, snapping, the project source and
    /// the last project opened. Changes are reported through PropertyChanged.
    /// </summary>
    public partial class ApplicationSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Both GPS permission flags start true, while the other booleans start false.
        /// </summary>
        private bool _allowUserModifyGpsSettings = true;
        private bool _allowUserOpenCloseGps = true;
        private bool _openGpsOnStartup;
        private bool _showGpsInfoOnMap;
        private CoordinateDisplayFormat _coordinateDisplayFormat;
        private ProjectPackageSource _currentPackageSource;
        private string _lastProject;
        private List<string> _recentProjectServers = new List<string>();
        private bool _snappingEnabled;
        /// <summary>
        /// The default tolerance of 10 goes with the pixel units set on the next field.
        /// </summary>
        private double _snappingTolerance = 10;
        private SnappingUnitHelper _snappingToleranceUnits = new SnappingUnitHelper(SnapToleranceUnits.Pixels, SpatialReferences.Unit.Unknown);
        private ScaleBarUnitSystem _unitSystem = ScaleBarUnitSystem.Metric;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool AllowUserModifyGpsSettings
        {
            get { return _allowUserModifyGpsSettings; }
            set { Set(ref _allowUserModifyGpsSettings, value, "AllowUserModifyGpsSettings"); }
        }

        public bool AllowUserOpenCloseGps
        {
            get { return _allowUserOpenCloseGps; }
            set { Set(ref _allowUserOpenCloseGps, value, "AllowUserOpenCloseGps"); }
        }

        public bool OpenGpsOnStartup
        {
            get { return _openGpsOnStartup; }
            set { Set(ref _openGpsOnStartup, value, "OpenGpsOnStartup"); }
        }

        public bool ShowGpsInfoOnMap
        {
            get { return _showGpsInfoOnMap; }
            set { Set(ref _showGpsInfoOnMap, value, "ShowGpsInfoOnMap"); }
        }

        public CoordinateDisplayFormat CoordinateDisplayFormat
        {
            get { return _coordinateDisplayFormat; }
            set { Set(ref _coordinateDisplayFormat, value, "CoordinateDisplayFormat"); }
        }

        public ProjectPackageSource CurrentPackageSource
        {
            get { return _currentPackageSource; }
            set { Set(ref _currentPackageSource, value, "CurrentPackageSource"); }
        }

        public string LastProject
        {
            get { return _lastProject; }
            set { Set(ref _lastProject, value, "LastProject"); }
        }

        public List<string> RecentProjectServers
        {
            get { return _recentProjectServers; }
            // Assigning null stores an empty list instead, so the property never returns null. No
            // PropertyChanged is raised here, and edits made to the list in place are not reported
            // either.
            set { _recentProjectServers = value ?? new List<string>(); }
        }

        public bool SnappingEnabled
        {
            get { return _snappingEnabled; }
            set { Set(ref _snappingEnabled, value, "SnappingEnabled"); }
        }

        public double SnappingTolerance
        {
            get { return _snappingTolerance; }
            set { Set(ref _snappingTolerance, value, "SnappingTolerance"); }
        }

        public SnappingUnitHelper SnappingToleranceUnits
        {
            get { return _snappingToleranceUnits; }
            set { Set(ref _snappingToleranceUnits, value, "SnappingToleranceUnits"); }
        }

        public ScaleBarUnitSystem UnitSystem
        {
            get { return _unitSystem; }
            set { Set(ref _unitSystem, value, "UnitSystem"); }
        }

        private void Set<T>(ref T field, T value, string propertyName)
        {
            // Equal values return early, so assigning the current value raises no event.
            // ProjectPackageSource does not override Equals, so for CurrentPackageSource only a
            // different instance counts as a change.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            // Copied to a local before the null check, so a handler removed on another thread
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads the settings file; defaults when it is missing or cannot be read.
        /// </summary>
        public static ApplicationSettings GetSettings(string path)
        {
            // A missing file gives defaults without any attempt to open it.
            if (!File.Exists(path))
            {
                return new ApplicationSettings();
            }
            try
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    // The null-coalescing keeps a null deserialisation result from reaching
                    // callers.
                    return (ApplicationSettings)new XmlSerializer(typeof(ApplicationSettings)).Deserialize(stream) ?? new ApplicationSettings();
                }
            }
            catch (InvalidOperationException)
            {
                // Only InvalidOperationException, which XmlSerializer raises for malformed or
                // mismatched XML, is turned into defaults; I/O errors from opening the file still
                // propagate to the caller.
                return new ApplicationSettings();
            }
        }

        public static void Save(ApplicationSettings settings, string path)
        {
            // File.Create truncates an existing file, so the serialised settings replace its whole
            // content.
            using (FileStream stream = File.Create(path))
            {
                new XmlSerializer(typeof(ApplicationSettings)).Serialize(stream, settings);
            }
        }
    }
}
