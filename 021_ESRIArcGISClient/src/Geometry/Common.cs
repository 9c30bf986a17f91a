using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Client.Graphics;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Determines whether or not to compute the GARS result from the closest corner,
    /// or to compute the center of the GARS extent.
    /// </summary>
    public enum GarsConversionMode
    {
        /// <summary>
        /// Compute the GARS result from the lower left corner of the grid cell.
        /// </summary>
        LowerLeft,
        /// <summary>
        /// Compute the GARS result from the center of the grid cell.
        /// </summary>
        Center,
    }

    /// <summary>
    /// Determines the MGRS notation to use
    /// </summary>
    public enum MgrsConversionMode
    {
        /// <summary>
        /// The algorithm specifies the following:
        ///  If the input given is the UPS southern extreme, in which lat = -90
        ///  and long = undefined, the N-S prefix = “A” and the E-W prefix = “A”.
        /// 
        ///  If the input given is the UPS northern extreme, in which lat = 90 and
        ///  long = undefined, the N-S prefix = “Z” and the E-W prefix = “Z”.
        /// 
        ///  If the geometry is not located on a UPS extreme, cases 5-16 shall apply.
        /// 
        ///  If given coordinates lie in a latitude band, in which -80 <= latitude <
        ///  84, after specifying the zone number the conversion algorithm shall
        ///  specify whether the extent crosses into the North -South zone boundary:
        ///  if - 80 <= latitude < -72, North-South prefix = “C”;
        ///  if -72 <= latitude < -64, North-South prefix = “D”,
        ///  if -64 <= latitude < -56, North-South prefix = “E”,
        ///  if -56 <= latitude < -48, North-South prefix = “F”,
        ///  if -48 <= latitude < -40, North-South prefix = “G”,
        ///  if -40 <= latitude < -32, North-South prefix = “H”,
        ///  if -32 <= latitude < -24, North-South prefix = “J”,
        ///  if -24 <= latitude < -16, North-South prefix = “K”,
        ///  if -16 <= latitude < -8, North-South prefix = “L”,
        ///  if -8 <= latitude < 0, North-South prefix = “M”,
        ///  if 0 <= latitude < 8, North-South prefix = “N”,
        ///  if 8 <= latitude < 16, North-South prefix = “P”,
        ///  if 16 <= latitude < 24, North-South prefix = “Q”,
        ///  if 24 <= latitude < 32, North-South prefix = “R”,
        ///  if 32 <= latitude < 40, North-South prefix = “S”,
        ///  if 40 <= latitude < 48, North-South prefix = “T”,
        ///  if 48 <= latitude < 56, North-South prefix = “U”,
        ///  if 56 <= latitude < 64, North-South prefix = “V”,
        ///  if 64 <= latitude < 72, North-South prefix = “W”,
        ///  if 72 <= latitude < 84, North-South prefix = “X”.
        /// /// For cases 11-15 in which the geometry lies in a zone of special
        /// consideration, the convention of labeling the enclosing zone as a
        /// modified whole, shall apply.
        /// The convention specifies for case:
        ///      11: Zone 31 -> Zone 32 (truncated to 25m SW corner)
        ///      12: Zones 32 and 34 -> one zone, Zone 33
        ///      13: Zones 31,32,33,35 -> one zone, zone 34 (truncated to 25m SW corner)
        ///      14: Zones 33,35,37,39 -> one zone, zone 36
        ///      15: Zones 32 and 34 -> zone 34. Zones 36 and 38 -> zone 36.\
        /// </summary>
        Automatic,
        /// <summary>
        /// Forces new style MGRS
        /// </summary>
        NewStyle,
        /// <summary>
        /// Forces old style MGRS
        /// </summary>
        OldStyle,
        /// <summary>
        /// Forces new style MGRS, but keeps the exception where the standard
        /// UTM zone of 31V is replaced with 32V, as specified by SO 15-6.
        /// </summary>
        NewStyleWith180InZone01,
        /// <summary>
        /// Forces old style MGRS, but keeps the exception where the standard
        /// UTM zone of 31V is replaced with 32V, as specified by SO 15-6.
        /// </summary>
        OldStyleWith180InZone01,
    }

    /// <summary>
    /// Determines whether or not to use special 'N' and 'S' prefixes
    /// instead of normal longitude prefixes in regions -80 to 84
    /// </summary>
    public enum UtmConversionMode
    {
        /// <summary>
        /// Do not convert the UTM results based on latitudes
        /// </summary>
        None,
        /// <summary>
        /// Use N, and S alphanumeric prefixes instead of longitude values
        /// beween -80 to 84 degrees
        /// </summary>
        UseNorthSouthLatitudeIndicators
    }
}
