/*
 * Defines the MGRS, USNG and UTM variants of MapGrid, each of which reports its native grid type
 * through GridType. The two MGRS-style grids share a base that holds the label position, offset
 * and units. That base raises a property change only when a value actually differs, and turns the
 * settings into tagged integer properties for the native grid. MgrsMapGrid also registers its east
 * and north suffix resource strings with the native layer once, from its static constructor.
 */
using System.Collections.Generic;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// MGRS-style grid base class
    /// </summary>
    public abstract class MgrsMapGridBase : MapGrid
    {
        /// <summary>
        /// Defaults are labels 30 device-independent pixels from their lines, positioned
        /// geographically, in meters and kilometers.
        /// </summary>
        double m_labelOffset = 30.0;
        MapGridLabelPosition m_labelPosition = MapGridLabelPosition.Geographic;
        MapGridLabelUnits m_labelUnits = MapGridLabelUnits.MetersKilometers;

        internal MgrsMapGridBase() { }
        internal MgrsMapGridBase(IEnumerable<MapGridLevel> levels) : base(levels) { }

        /// <summary>
        /// Get the map grid type-specific properties
        /// </summary>
        internal override IEnumerable<CoreGridProperty> Properties
        {
            // This is an iterator, so the values are read each time the sequence is enumerated and
            // reflect the current label settings.
            get
            {
                yield return new CoreGridProperty() { Tag = CoreGridPropertyTag.MgrsAxesLabelStyle, Value = (int)LabelPosition };
                // The offset is sent as an integer scaled by 1000, so the default 30.0 becomes
                // 30000, and the cast truncates anything finer than 0.001.
                yield return new CoreGridProperty() { Tag = CoreGridPropertyTag.MgrsAxesScreenOffset, Value = (int)(LabelOffset * 1000) };
                yield return new CoreGridProperty() { Tag = CoreGridPropertyTag.MgrsAxesLabelUnits, Value = (int)LabelUnits };
            }
        }

        /// <summary>
        /// The offset of the labels from their corresponding grid lines in device-independent pixels.
        /// </summary>
        public double LabelOffset
        {
            get
            {
                return m_labelOffset;
            }
            set
            {
                // An exact equality check means that setting the same value raises no
                // notification; LabelPosition and LabelUnits follow the same pattern.
                if (m_labelOffset == value)
                    return;
                m_labelOffset = value;
                OnPropertyChanged("LabelOffset");
            }
        }

        /// <summary>
        /// The position of the grid labels.
        /// </summary>
        public MapGridLabelPosition LabelPosition
        {
            get
            {
                return m_labelPosition;
            }
            set
            {
                if (m_labelPosition == value)
                    return;
                m_labelPosition = value;
                OnPropertyChanged("LabelPosition");
            }
        }

        /// <summary>
        /// The units used by the grid labels.
        /// </summary>
        public MapGridLabelUnits LabelUnits
        {
            get
            {
                return m_labelUnits;
            }
            set
            {
                if (m_labelUnits == value)
                    return;
                m_labelUnits = value;
                OnPropertyChanged("LabelUnits");
            }
        }
    }

    /// <summary>
    /// Standard MGRS-style grid
    /// </summary>
    public sealed class MgrsMapGrid : MgrsMapGridBase
    {
        public MgrsMapGrid() { }
        public MgrsMapGrid(IEnumerable<MapGridLevel> levels) : base(levels) { }
        internal override CoreGridType GridType { get { return CoreGridType.Mgrs; } }

        /// <summary>
        /// This runs once, before the first MgrsMapGrid is created or any of its static members is
        /// used. It serializes the two suffix strings into a native buffer, hands the buffer to the
        /// native layer, and passes the returned error flag to HandleException.
        /// </summary>
        static MgrsMapGrid()
        {
            var strings = new Dictionary<CoreCommonStringResourceKey, string> {
                { CoreCommonStringResourceKey.res_mgrs_grid_east_suffix, Resources.GetString("RTC_Common_res_mgrs_grid_east_suffix") },
                { CoreCommonStringResourceKey.res_mgrs_grid_north_suffix, Resources.GetString("RTC_Common_res_mgrs_grid_north_suffix") },
            };
            long size;
            // The buffer length comes back through the out parameter and is narrowed to int for
            // the native call.
            var buf = NativeBufferUtils.CommonResourceStringsToBytes(strings, out size);
            bool err = GlobalNativeMethods.SetCommonResourceStrings(buf, (int)size);
            RuntimeCoreNet.Interop.HandleException(err);
        }
    }

    /// <summary>
    /// USNG-style grid
    /// </summary>
    public sealed class UsngMapGrid : MgrsMapGridBase
    {
        public UsngMapGrid() { }
        public UsngMapGrid(IEnumerable<MapGridLevel> levels) : base(levels) { }
        internal override CoreGridType GridType { get { return CoreGridType.Usng; } }
    }

    /// <summary>
    /// UTM-style grid
    /// </summary>
    public sealed class UtmMapGrid : MapGrid
    {
        public UtmMapGrid() { }
        public UtmMapGrid(IEnumerable<MapGridLevel> levels) : base(levels) { }
        internal override CoreGridType GridType { get { return CoreGridType.Utm; } }
    }
}
