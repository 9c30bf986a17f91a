/*
 * Provides the abstract base for map geometries, with static helpers that convert between map
 * scale and units-per-pixel resolution, plus JSON round-tripping and type-dispatched cloning.
 * Scale and resolution both come from one unit factor. A spatial reference with a positive WKID
 * gets it from a binary search over a sorted table of WKID ranges, whose third column indexes a
 * factor array. One without a WKID has it parsed from the last UNIT clause of projected WKT. When
 * no factor is found, GetScale returns NaN while GetResolution falls back to DECDEG_TO_METERS.
 * Instances also carry an internal change event whose handler list is updated with lock-free
 * compare-and-swap loops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Properties;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Tasks.Utils;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Geometry
{
    /// <summary>
    /// Represents an abstract geometry type used for representing
    /// the shape of a geographic feature.
    /// </summary>
    [KnownType(typeof(MultiPoint))]
    [KnownType(typeof(Polygon))]
    [KnownType(typeof(Polyline))]
    [KnownType(typeof(Envelope))]
    [KnownType(typeof(MapPoint))]
    [DataContract]
    public abstract class Geometry : IJsonSerializable
    {
        /// <summary>
        /// Converts meters to inches; GetScale multiplies by it and GetResolution divides by it, so
        /// for the same factor and pixel density the two methods are exact inverses.
        /// </summary>
        private const double INCHES_PER_METER = 39.37;
        /// <summary>
        /// Factor GetResolution substitutes when the spatial reference yields no unit factor, so a
        /// null or unrecognized reference still gives a finite resolution there, unlike in
        /// GetScale.
        /// </summary>
        private const double DECDEG_TO_METERS = 111319.491;

        #region GeometryChanged
        /// <summary>
        /// Backing delegate for GeometryChanged; null while no handler is attached. The accessors
        /// below replace it atomically rather than under a lock.
        /// </summary>
        event EventHandler _geometryChanged;
        /// <summary>
        /// Internal, so only code in this assembly can subscribe; custom accessors are needed
        /// because the handler list is swapped with CompareExchange instead of being assigned
        /// directly.
        /// </summary>
        internal event EventHandler GeometryChanged
        {
            // Delegates are immutable, so adding builds a new combined delegate and stores it only
            // if the field still holds the value it was built from.
            add
            {
                EventHandler current = _geometryChanged;
                EventHandler previous;
                do
                {
                    previous = current;
                    // Combine with a null previous returns just the new handler, which is how the
                    // first subscriber gets stored.
                    EventHandler combined = (EventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange writes combined only if the field still equals previous, and
                    // returns what the field held. A different result means another thread changed
                    // the list in between, so the loop retries against that newer value instead of
                    // overwriting and losing its update.
                    current = System.Threading.Interlocked.CompareExchange(ref _geometryChanged, combined, previous);
                } while (current != previous);
            }
            remove
            {
                EventHandler current = _geometryChanged;
                EventHandler previous;
                do
                {
                    previous = current;
                    // Remove returns null once the last handler is gone, restoring the
                    // no-subscriber state. If the handler was added more than once, only its last
                    // occurrence is removed; if it was never added, the same list comes back and
                    // the swap has no effect.
                    EventHandler removed = (EventHandler)System.Delegate.Remove(previous, value);
                    // Same retry rule as in add: the loop ends only when the swap lands on a field
                    // nobody changed since it was read.
                    current = System.Threading.Interlocked.CompareExchange(ref _geometryChanged, removed, previous);
                } while (current != previous);
            }
        }
        /// <summary>
        /// Notifies subscribers with this geometry as sender and a new empty EventArgs; with no
        /// handlers attached, nothing is called.
        /// </summary>
        internal void raiseGeometryChanged()
        {
            if (_geometryChanged != null)
                _geometryChanged(this, new EventArgs());
        }
        #endregion // GeometryChanged

        /// <summary>
        /// Internal, so only types in this assembly can derive from Geometry; the KnownType
        /// attributes on the class name the concrete types DataContract serialization expects in
        /// place of the abstract base.
        /// </summary>
        internal Geometry()
        {

        }

        /// <summary>
        /// Returns a minimum bounding rectangle that bounds this geometry.
        /// </summary>
        public abstract Envelope Extent { get; }

        /// <summary>
        /// Gets or sets the spatialReference for the object.  All points have an X and Y
        /// coordinate defined in a given spatialReference. This property specifies the
        /// spatialReference being used.
        /// </summary>
        [DataMember(Name = "spatialReference")]
        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Creates a deep copy of this geometry.
        /// </summary>
        /// <param name="toClone">The geometry to clone.</param>
        /// <returns>A deep copy of geometry.</returns>
        public static Geometry Clone(Geometry toClone)
        {
            // Dispatches on the runtime type to each subclass's own Clone. A null argument fails
            // every is test and falls through, as does any Geometry subclass not named here.
            if (toClone is MapPoint)
                return ((MapPoint)toClone).Clone();
            else if (toClone is MultiPoint)
                return ((MultiPoint)toClone).Clone();
            else if (toClone is Envelope)
                return ((Envelope)toClone).Clone();
            else if (toClone is Polyline)
                return ((Polyline)toClone).Clone();
            else if (toClone is Polygon)
                return ((Polygon)toClone).Clone();
            // Reached for null or an unlisted type, so callers get null rather than an exception.
            return null;
        }

        /// <summary>
        /// Normalizes a geometry to handle wrapping around the central meridian.  For example, a polygon
        /// centered on the equator and going through the International Date Line (-180,180) would be cut
        /// into two parts: one centered at (-180,0) and one centered at (180,0).
        /// </summary>
        /// <param name="g">The geometry to normalize.</param>
        /// <returns>A geometry that handles wrapping around the central meridian.</returns>
        public static Geometry NormalizeCentralMeridian(Geometry g)
        {
            // All wrapping logic lives in the normalization helper; this is the public entry point
            // onto it.
            return Utils.Normalization.Normalize(g);
        }

        /// <summary>
        /// Utility method for calculating a scale from an unit per pixel resolution above. 
        /// </summary>
        /// <param name="unitsPerPixel">The coordinate system units per pixel.</param>
        /// <param name="spatialReference">The spatial reference of the coordinate system.</param>
        /// <param name="pixelsPerInch">Device resolution, defined in pixels per inch.</param>
        /// <returns>The calculated scale.</returns>
        public static double GetScale(double unitsPerPixel, SpatialReference spatialReference, double pixelsPerInch = 96)
        {
            //
            // If the spatial reference is not meter based, not much you can do.  Return
            // NaN to let the user know things are bad and avoid any unexpected exceptions
            // with invalid parameters.
            //
            double unitToMeter = GetMetersPerInch(spatialReference);
            // Unlike GetResolution, there is no fallback factor here. A null reference, a WKID
            // outside every table range, or WKT without a usable UNIT clause all propagate NaN to
            // the caller.
            if (double.IsNaN(unitToMeter))
                return double.NaN;
            // Hands the resolved factor to the overload that holds the arithmetic.
            return Geometry.GetScale(unitsPerPixel, unitToMeter, pixelsPerInch);
        }

        /// <summary>
        /// Utility method for calculating a scale from an unit per pixel resolution above. 
        /// </summary>
        /// <param name="unitsPerPixel">The coordinate system units per pixel.</param>
        /// <param name="metersPerUnit">Meter per coordinate system unit.</param>
        /// <param name="pixelsPerInch">Device resolution, defined in pixels per inch.</param>
        /// <returns>The calculated scale.</returns>
        public static double GetScale(double unitsPerPixel, double metersPerUnit, double pixelsPerInch = 96)
        {
            // Units per pixel times meters per unit gives meters per pixel; times inches per meter
            // gives ground inches per pixel; times pixels per inch gives ground inches per screen
            // inch, which is the scale denominator. Example: 1 unit per pixel, factor 1, 96 ppi
            // gives 1 × 1 × 39.37 × 96 = 3779.52.
            return unitsPerPixel * metersPerUnit * INCHES_PER_METER * pixelsPerInch;
        }

        /// <summary>
        /// Returns the per-unit factor of the reference, taken from the range table or from WKT. A
        /// positive WKID always decides the result, even when WKT is also present, and only a zero
        /// or negative WKID falls back to parsing WKT. A null reference yields NaN.
        /// </summary>
        private static double GetMetersPerInch(SpatialReference sref)
        {
            if (sref == null)
                return double.NaN;
            // A positive WKID that falls in no table range gives NaN here without consulting the
            // WKT at all.
            if (sref.WKID > 0)
                return GetUnitFactor(sref.WKID);
            // A WKT that is null or not projected yields NaN from this call.
            return GetUnitFactor(sref.WKT);
        }

        /// <summary>
        /// Only projected WKT is considered; null or any other WKT returns NaN, which GetScale
        /// reports as is and GetResolution replaces with DECDEG_TO_METERS.
        /// </summary>
        private static double GetUnitFactor(string wkt)
        {
            //
            // If the input spatial reference is projection then we only want to get meter unit.
            // We can't say here that PROJCS guarantees the unit is Meter, but we will assume
            // that it is.
            //
            if (wkt != null &&
                wkt.StartsWith("PROJCS"))
            {
                // LastIndexOf picks the final UNIT clause, since projected WKT nests a geographic
                // definition with its own earlier UNIT, and the projection's linear unit comes
                // after it.
                int index = wkt.LastIndexOf("UNIT");
                // The string begins with PROJCS, so any UNIT found lies past index 0; -1 means
                // there is no UNIT clause at all.
                if (index > 0)
                {
                    // Takes everything from UNIT to the end of the string, so later clauses and
                    // closing brackets come along and are handled by the split and trim below.
                    string unitStr = wkt.Substring(index);
                    // Holds whenever UNIT was found, since the substring begins with those four
                    // letters.
                    if (!string.IsNullOrEmpty(unitStr))
                    {
                        //
                        // Parse the unit and check to see if it is Meter.  Unit 
                        // will be formatted like UNIT[<unit-name>,<scale-factor>].
                        //
                        string[] tokens = unitStr.Split(',');
                        // Worked example: for a tail UNIT["Meter",1.0]] the split gives
                        // UNIT["Meter" and 1.0]], so tokens[1] holds the factor with trailing
                        // brackets. A clause with no comma leaves one token and the method returns
                        // NaN.
                        if (tokens.Length > 1 && tokens[1] != null)
                        {
                            // Only closing brackets at the end are removed, turning 1.0]] into
                            // 1.0; any other trailing text is left in place for the parse.
                            string scaleFactor = tokens[1].TrimEnd(']');
                            double unitFactor = double.NaN;
                            // InvariantCulture makes the dot the decimal separator whatever the
                            // current culture, matching how WKT writes numbers; NumberStyles.Float
                            // also accepts exponent forms such as 1E0.
                            double.TryParse(scaleFactor, System.Globalization.NumberStyles.Float,
                                System.Globalization.CultureInfo.InvariantCulture, out unitFactor);
                            return unitFactor;
                        }
                    }
                }
            }
            // Reached for null, non-projected WKT, or WKT with no UNIT clause.
            return double.NaN;
        }

        #region WKID unit/factor lookup tables
        /// <summary>
        /// Unit factors addressed by the third column of WkidUnitRanges. Each entry's position is
        /// what the range table refers to, so inserting or reordering entries shifts every mapping
        /// that points past it.
        /// </summary>
        private static double[] values = new double[] { 
           1.0,
           0.201166195164,
           0.304799710181509,
           0.304800609601219,
           0.3048,
           0.3047972654,
           20.116756,
           111319.491,
           100187.5419,
           0.9143917962,
           0.914398530744441,
           20.1167824943759,
           0.914398414616029,
           20.1167651215526,
           0.304799471538676,
           0.91439523,

           50000,
           150000
        
        };
        /// <summary>
        /// Rows of {first WKID, last WKID, index into values}, inclusive at both ends.
        /// QuickLookup's binary search relies on rows being sorted ascending and not overlapping;
        /// gaps between rows are WKIDs with no known factor. For example, 2066 matches row {2066,
        /// 2066, 1} and gives values[1], while 2050 sits between {2000, 2045} and {2056, 2065} and
        /// gives NaN.
        /// </summary>
        private static int[,] WkidUnitRanges = new int[,]
        {
            { 2000, 2045, 0 }, { 2056, 2065, 0 }, { 2066, 2066, 1 }, { 2067, 2135, 0 }, { 2136, 2136, 2 }, { 2137, 2154, 0 }, { 2155, 2155, 3 }, { 2157, 2158, 0 }, { 2159, 2160, 2 }, { 2161, 2170, 0 }, 
            { 2172, 2193, 0 }, { 2195, 2198, 0 }, { 2200, 2203, 0 }, { 2204, 2204, 3 }, { 2205, 2217, 0 }, { 2219, 2220, 0 }, { 2222, 2224, 4 }, { 2225, 2250, 3 }, { 2251, 2253, 4 }, { 2254, 2255, 3 }, 
            { 2256, 2256, 4 }, { 2257, 2264, 3 }, { 2265, 2266, 4 }, { 2267, 2268, 3 }, { 2269, 2270, 4 }, { 2271, 2272, 3 }, { 2273, 2273, 4 }, { 2274, 2279, 3 }, { 2280, 2282, 4 }, { 2283, 2289, 3 }, 
            { 2290, 2292, 0 }, { 2294, 2295, 0 }, { 2308, 2313, 0 }, { 2314, 2314, 5 }, { 2315, 2462, 0 }, { 2523, 2866, 0 }, { 2867, 2869, 4 }, { 2870, 2888, 3 }, { 2891, 2895, 3 }, { 2896, 2898, 4 }, 
            { 2899, 2900, 3 }, { 2901, 2901, 4 }, { 2902, 2908, 3 }, { 2909, 2910, 4 }, { 2911, 2912, 3 }, { 2913, 2914, 4 }, { 2915, 2920, 3 }, { 2921, 2923, 4 }, { 2924, 2930, 3 }, { 2931, 2962, 0 }, 
            { 2964, 2968, 3 }, { 2969, 2973, 0 }, { 2975, 2991, 0 }, { 2992, 2992, 4 }, { 2993, 2993, 0 }, { 2994, 2994, 4 }, { 2995, 3051, 0 }, { 3054, 3079, 0 }, { 3080, 3080, 4 }, { 3081, 3088, 0 }, 
            { 3089, 3089, 3 }, { 3090, 3090, 0 }, { 3091, 3091, 3 }, { 3092, 3101, 0 }, { 3102, 3102, 3 }, { 3106, 3138, 0 }, { 3141, 3142, 0 }, { 3146, 3151, 0 }, { 3153, 3166, 0 }, { 3167, 3167, 6 }, 
            { 3168, 3172, 0 }, { 3174, 3203, 0 }, { 3294, 3358, 0 }, { 3359, 3359, 3 }, { 3360, 3360, 0 }, { 3361, 3361, 4 }, { 3362, 3362, 0 }, { 3363, 3363, 3 }, { 3364, 3364, 0 }, { 3365, 3365, 3 }, 
            { 3366, 3366, 5 }, { 3367, 3403, 0 }, { 3404, 3404, 3 }, { 3405, 3406, 0 }, { 3407, 3407, 5 }, { 3408, 3416, 0 }, { 3417, 3438, 3 }, { 3439, 3440, 0 }, { 3441, 3446, 3 }, { 3447, 3450, 0 }, 
            { 3451, 3459, 3 }, { 3460, 3478, 0 }, { 3479, 3479, 4 }, { 3480, 3480, 0 }, { 3481, 3481, 4 }, { 3482, 3482, 0 }, { 3483, 3483, 4 }, { 3484, 3484, 0 }, { 3485, 3485, 3 }, { 3486, 3486, 0 }, 
            { 3487, 3487, 3 }, { 3488, 3489, 0 }, { 3490, 3490, 3 }, { 3491, 3491, 0 }, { 3492, 3492, 3 }, { 3493, 3493, 0 }, { 3494, 3494, 3 }, { 3495, 3495, 0 }, { 3496, 3496, 3 }, { 3497, 3497, 0 }, 
            { 3498, 3498, 3 }, { 3499, 3499, 0 }, { 3500, 3500, 3 }, { 3501, 3501, 0 }, { 3502, 3502, 3 }, { 3503, 3503, 0 }, { 3504, 3504, 3 }, { 3505, 3505, 0 }, { 3506, 3506, 3 }, { 3507, 3507, 0 }, 
            { 3508, 3508, 3 }, { 3509, 3509, 0 }, { 3510, 3510, 3 }, { 3511, 3511, 0 }, { 3512, 3512, 3 }, { 3513, 3514, 0 }, { 3515, 3515, 3 }, { 3516, 3516, 0 }, { 3517, 3517, 3 }, { 3518, 3518, 0 }, 
            { 3519, 3519, 3 }, { 3520, 3520, 0 }, { 3521, 3521, 3 }, { 3522, 3522, 0 }, { 3523, 3523, 3 }, { 3524, 3524, 0 }, { 3525, 3525, 3 }, { 3526, 3526, 0 }, { 3527, 3527, 3 }, { 3528, 3528, 0 }, 
            { 3529, 3529, 3 }, { 3530, 3530, 0 }, { 3531, 3531, 3 }, { 3532, 3532, 0 }, { 3533, 3533, 3 }, { 3534, 3534, 0 }, { 3535, 3535, 3 }, { 3536, 3536, 0 }, { 3537, 3537, 3 }, { 3538, 3538, 0 }, 
            { 3539, 3539, 3 }, { 3540, 3540, 0 }, { 3541, 3541, 3 }, { 3542, 3542, 0 }, { 3543, 3543, 3 }, { 3544, 3544, 0 }, { 3545, 3545, 3 }, { 3546, 3546, 0 }, { 3547, 3547, 3 }, { 3548, 3548, 0 }, 
            { 3549, 3549, 3 }, { 3550, 3550, 0 }, { 3551, 3551, 3 }, { 3552, 3552, 0 }, { 3553, 3553, 3 }, { 3554, 3559, 0 }, { 3560, 3570, 3 }, { 3571, 3581, 0 }, { 3582, 3582, 3 }, { 3583, 3583, 0 }, 
            { 3584, 3584, 3 }, { 3585, 3585, 0 }, { 3586, 3586, 3 }, { 3587, 3587, 0 }, { 3588, 3588, 4 }, { 3589, 3589, 0 }, { 3590, 3590, 4 }, { 3591, 3592, 0 }, { 3593, 3593, 4 }, { 3594, 3597, 0 }, 
            { 3598, 3598, 3 }, { 3599, 3599, 0 }, { 3600, 3600, 3 }, { 3601, 3604, 0 }, { 3605, 3605, 4 }, { 3606, 3607, 0 }, { 3608, 3608, 3 }, { 3609, 3609, 0 }, { 3610, 3610, 3 }, { 3611, 3611, 0 }, 
            { 3612, 3612, 3 }, { 3613, 3613, 0 }, { 3614, 3614, 3 }, { 3615, 3615, 0 }, { 3616, 3616, 3 }, { 3617, 3617, 0 }, { 3618, 3618, 3 }, { 3619, 3619, 0 }, { 3620, 3620, 3 }, { 3621, 3621, 0 }, 
            { 3622, 3622, 3 }, { 3623, 3623, 0 }, { 3624, 3624, 3 }, { 3625, 3625, 0 }, { 3626, 3626, 3 }, { 3627, 3627, 0 }, { 3628, 3628, 3 }, { 3629, 3629, 0 }, { 3630, 3630, 3 }, { 3631, 3631, 0 }, 
            { 3632, 3632, 3 }, { 3633, 3633, 0 }, { 3634, 3634, 4 }, { 3635, 3635, 0 }, { 3636, 3636, 4 }, { 3637, 3639, 0 }, { 3640, 3640, 3 }, { 3641, 3641, 0 }, { 3642, 3642, 3 }, { 3643, 3643, 0 }, 
            { 3644, 3644, 4 }, { 3645, 3645, 0 }, { 3646, 3646, 4 }, { 3647, 3647, 0 }, { 3648, 3648, 4 }, { 3649, 3649, 0 }, { 3650, 3650, 3 }, { 3651, 3651, 0 }, { 3652, 3652, 3 }, { 3653, 3653, 0 }, 
            { 3654, 3654, 3 }, { 3655, 3655, 0 }, { 3656, 3656, 4 }, { 3657, 3657, 0 }, { 3658, 3658, 3 }, { 3659, 3659, 0 }, { 3660, 3660, 3 }, { 3661, 3661, 0 }, { 3662, 3662, 3 }, { 3663, 3663, 0 }, 
            { 3664, 3664, 3 }, { 3665, 3667, 0 }, { 3668, 3668, 3 }, { 3669, 3669, 0 }, { 3670, 3670, 3 }, { 3671, 3671, 0 }, { 3672, 3672, 3 }, { 3673, 3673, 0 }, { 3674, 3674, 3 }, { 3675, 3675, 0 }, 
            { 3676, 3676, 4 }, { 3677, 3677, 3 }, { 3678, 3678, 0 }, { 3679, 3679, 4 }, { 3680, 3680, 3 }, { 3681, 3681, 0 }, { 3682, 3682, 4 }, { 3683, 3683, 3 }, { 3684, 3685, 0 }, { 3686, 3686, 3 }, 
            { 3687, 3687, 0 }, { 3688, 3688, 3 }, { 3689, 3689, 0 }, { 3690, 3690, 3 }, { 3691, 3691, 0 }, { 3692, 3692, 3 }, { 3693, 3695, 0 }, { 3696, 3696, 3 }, { 3697, 3697, 0 }, { 3698, 3698, 3 }, 
            { 3699, 3699, 0 }, { 3700, 3700, 3 }, { 3701, 3727, 0 }, { 3728, 3739, 3 }, { 3740, 3751, 0 }, { 3753, 3760, 3 }, { 3761, 3773, 0 }, { 3775, 3777, 0 }, { 3779, 3781, 0 }, { 3783, 3785, 0 }, 
            { 3788, 3791, 0 }, { 3793, 3794, 0 }, { 3797, 3802, 0 }, { 3812, 3812, 0 }, { 3814, 3816, 0 }, { 3819, 3819, 7 }, { 3821, 3821, 7 }, { 3824, 3824, 7 }, { 3825, 3829, 0 }, { 3832, 3841, 0 }, 
            { 3844, 3852, 0 }, { 3854, 3854, 0 }, { 3857, 3857, 0 }, { 3873, 3885, 0 }, { 3889, 3889, 7 }, { 3890, 3893, 0 }, { 3906, 3906, 7 }, { 3907, 3912, 0 }, { 3920, 3920, 0 }, { 3942, 3950, 0 }, 
            { 3968, 3970, 0 }, { 3973, 3976, 0 }, { 3978, 3979, 0 }, { 3986, 3989, 0 }, { 3991, 3992, 3 }, { 3994, 3997, 0 }, { 4001, 4016, 7 }, { 4018, 4025, 7 }, { 4026, 4026, 0 }, { 4027, 4029, 7 }, 
            { 4031, 4036, 7 }, { 4037, 4038, 0 }, { 4042, 4042, 7 }, { 4044, 4047, 7 }, { 4048, 4051, 0 }, { 4052, 4055, 7 }, { 4056, 4063, 0 }, { 4071, 4071, 0 }, { 4075, 4075, 7 }, { 4081, 4081, 7 }, 
            { 4082, 4083, 0 }, { 4093, 4096, 0 }, { 4120, 4176, 7 }, { 4178, 4185, 7 }, { 4188, 4216, 7 }, { 4217, 4217, 3 }, { 4218, 4260, 7 }, { 4261, 4261, 8 }, { 4262, 4289, 7 }, { 4291, 4304, 7 }, 
            { 4305, 4305, 8 }, { 4306, 4319, 7 }, { 4322, 4322, 7 }, { 4324, 4324, 7 }, { 4326, 4326, 7 }, { 4399, 4413, 3 }, { 4414, 4415, 0 }, { 4417, 4417, 0 }, { 4418, 4433, 3 }, { 4434, 4434, 0 }, 
            { 4437, 4437, 0 }, { 4438, 4439, 3 }, { 4455, 4457, 3 }, { 4462, 4462, 0 }, { 4463, 4463, 7 }, { 4466, 4466, 7 }, { 4467, 4467, 0 }, { 4469, 4470, 7 }, { 4471, 4471, 0 }, { 4474, 4474, 0 }, 
            { 4475, 4475, 7 }, { 4483, 4483, 7 }, { 4484, 4489, 0 }, { 4490, 4490, 7 }, { 4491, 4554, 0 }, { 4555, 4555, 7 }, { 4558, 4558, 7 }, { 4559, 4559, 0 }, { 4568, 4589, 0 }, { 4600, 4633, 7 }, 
            { 4635, 4646, 7 }, { 4647, 4647, 0 }, { 4652, 4656, 0 }, { 4657, 4680, 7 }, { 4682, 4684, 7 }, { 4686, 4765, 7 }, { 4766, 4800, 0 }, { 4801, 4806, 7 }, { 4807, 4807, 8 }, { 4808, 4809, 7 }, 
            { 4810, 4812, 8 }, { 4813, 4815, 7 }, { 4816, 4816, 8 }, { 4817, 4818, 7 }, { 4819, 4819, 8 }, { 4820, 4820, 7 }, { 4821, 4821, 8 }, { 4822, 4822, 0 }, { 4823, 4824, 7 }, { 4826, 4826, 0 }, 
            { 4839, 4839, 0 }, { 4901, 4902, 8 }, { 4903, 4904, 7 }, { 5013, 5013, 7 }, { 5014, 5016, 0 }, { 5018, 5018, 0 }, { 5048, 5048, 0 }, { 5069, 5072, 0 }, { 5105, 5130, 0 }, { 5167, 5168, 0 }, 
            { 5173, 5188, 0 }, { 5221, 5221, 0 }, { 5223, 5223, 0 }, { 5228, 5229, 7 }, { 5233, 5233, 7 }, { 5234, 5235, 0 }, { 5243, 5243, 0 }, { 5246, 5246, 7 }, { 5247, 5247, 0 }, { 5252, 5252, 7 }, 
            { 5253, 5259, 0 }, { 5264, 5264, 7 }, { 5266, 5266, 0 }, { 5269, 5275, 0 }, { 5292, 5311, 0 }, { 5316, 5316, 0 }, { 5320, 5321, 0 }, { 5324, 5324, 7 }, { 5325, 5325, 0 }, { 5329, 5331, 0 }, 
            { 5337, 5337, 0 }, { 5340, 5340, 7 }, { 5343, 5349, 0 }, { 5354, 5354, 7 }, { 5355, 5357, 0 }, { 5360, 5360, 7 }, { 5361, 5362, 0 }, { 5365, 5365, 7 }, { 5367, 5367, 0 }, { 5371, 5371, 7 }, 
            { 5373, 5373, 7 }, { 5381, 5381, 7 }, { 5382, 5383, 0 }, { 5387, 5389, 0 }, { 5393, 5393, 7 }, { 5396, 5396, 0 }, { 5451, 5451, 7 }, { 5456, 5457, 0 }, { 5459, 5463, 0 }, { 5464, 5464, 7 }, 
            { 5467, 5467, 7 }, { 5469, 5469, 0 }, { 5472, 5472, 9 }, { 5479, 5482, 0 }, { 5489, 5489, 7 }, { 5490, 5490, 0 }, { 5513, 5514, 0 }, { 5518, 5520, 0 }, { 5523, 5523, 0 }, { 5524, 5524, 7 }, 
            { 5527, 5527, 7 }, { 5530, 5539, 0 }, { 5546, 5546, 7 }, { 5550, 5552, 0 }, { 5559, 5559, 0 }, { 5561, 5561, 7 }, { 5562, 5583, 0 }, { 5588, 5588, 4 }, { 5589, 5589, 5 }, { 5593, 5593, 7 }, 
            { 5596, 5596, 0 }, { 5623, 5625, 3 }, { 5627, 5627, 0 }, { 5629, 5629, 0 }, { 5631, 5639, 0 }, { 5641, 5641, 0 }, { 5643, 5644, 0 }, { 5646, 5646, 3 }, { 5649, 5653, 0 }, { 5654, 5655, 3 }, 
            { 5659, 5659, 0 }, { 5663, 5680, 0 }, { 5681, 5681, 7 }, { 5682, 5685, 0 }, { 5700, 5700, 0 }, { 5825, 5825, 0 }, { 5836, 5837, 0 }, { 5839, 5839, 0 }, { 5842, 5842, 0 }, { 5844, 5844, 0 }, 
            { 5858, 5858, 0 }, { 5875, 5877, 0 }, { 5879, 5880, 0 }, { 5886, 5886, 7 }, { 5887, 5887, 0 }, { 5890, 5890, 0 }, { 5921, 5940, 0 }, { 6050, 6125, 0 }, { 6128, 6129, 4 }, { 6135, 6135, 7 }, 
            { 6141, 6141, 4 }, { 6207, 6207, 7 }, { 6210, 6211, 0 }, { 6244, 6275, 0 }, { 6316, 6316, 0 }, { 6318, 6318, 7 }, { 6322, 6322, 7 }, { 6325, 6325, 7 }, { 6328, 6348, 0 }, { 6350, 6354, 0 }, 
            { 6391, 6391, 4 }, { 20002, 20032, 0 }, { 20062, 20092, 0 }, { 20135, 20138, 0 }, { 20248, 20258, 0 }, { 20348, 20358, 0 }, { 20436, 20440, 0 }, { 20499, 20499, 0 }, { 20538, 20539, 0 }, { 20790, 20791, 0 }, 
            { 20822, 20824, 0 }, { 20934, 20936, 0 }, { 21035, 21037, 0 }, { 21095, 21097, 0 }, { 21148, 21150, 0 }, { 21291, 21292, 0 }, { 21413, 21423, 0 }, { 21473, 21483, 0 }, { 21500, 21500, 0 }, { 21780, 21782, 0 }, 
            { 21817, 21818, 0 }, { 21891, 21894, 0 }, { 21896, 21899, 0 }, { 22032, 22033, 0 }, { 22091, 22092, 0 }, { 22171, 22177, 0 }, { 22181, 22187, 0 }, { 22191, 22197, 0 }, { 22234, 22236, 0 }, { 22332, 22332, 0 }, 
            { 22391, 22392, 0 }, { 22521, 22525, 0 }, { 22700, 22700, 0 }, { 22770, 22770, 0 }, { 22780, 22780, 0 }, { 22832, 22832, 0 }, { 22991, 22994, 0 }, { 23028, 23038, 0 }, { 23090, 23090, 0 }, { 23095, 23095, 0 }, 
            { 23239, 23240, 0 }, { 23433, 23433, 0 }, { 23700, 23700, 0 }, { 23830, 23853, 0 }, { 23866, 23872, 0 }, { 23877, 23884, 0 }, { 23886, 23894, 0 }, { 23946, 23948, 0 }, { 24047, 24048, 0 }, { 24100, 24100, 5 }, 
            { 24200, 24200, 0 }, { 24305, 24306, 0 }, { 24311, 24313, 0 }, { 24342, 24347, 0 }, { 24370, 24374, 10 }, { 24375, 24381, 0 }, { 24382, 24382, 10 }, { 24383, 24383, 0 }, { 24500, 24500, 0 }, { 24547, 24548, 0 }, 
            { 24571, 24571, 11 }, { 24600, 24600, 0 }, { 24718, 24721, 0 }, { 24817, 24821, 0 }, { 24877, 24882, 0 }, { 24891, 24893, 0 }, { 25000, 25000, 0 }, { 25231, 25231, 0 }, { 25391, 25395, 0 }, { 25828, 25838, 0 }, 
            { 25884, 25884, 0 }, { 25932, 25932, 0 }, { 26191, 26195, 0 }, { 26237, 26237, 0 }, { 26331, 26332, 0 }, { 26391, 26393, 0 }, { 26432, 26432, 0 }, { 26591, 26592, 0 }, { 26632, 26632, 0 }, { 26692, 26692, 0 }, 
            { 26701, 26722, 0 }, { 26729, 26799, 3 }, { 26801, 26803, 3 }, { 26811, 26813, 3 }, { 26847, 26870, 3 }, { 26891, 26899, 0 }, { 26901, 26923, 0 }, { 26929, 26946, 0 }, { 26948, 26998, 0 }, { 27037, 27040, 0 }, 
            { 27120, 27120, 0 }, { 27200, 27200, 0 }, { 27205, 27232, 0 }, { 27258, 27260, 0 }, { 27291, 27292, 12 }, { 27391, 27398, 0 }, { 27429, 27429, 0 }, { 27492, 27493, 0 }, { 27500, 27500, 0 }, { 27561, 27564, 0 }, 
            { 27571, 27574, 0 }, { 27581, 27584, 0 }, { 27591, 27594, 0 }, { 27700, 27700, 0 }, { 28191, 28193, 0 }, { 28232, 28232, 0 }, { 28348, 28358, 0 }, { 28402, 28432, 0 }, { 28462, 28492, 0 }, { 28600, 28600, 0 }, 
            { 28991, 28992, 0 }, { 29100, 29101, 0 }, { 29118, 29122, 0 }, { 29168, 29172, 0 }, { 29177, 29185, 0 }, { 29187, 29195, 0 }, { 29220, 29221, 0 }, { 29333, 29333, 0 }, { 29635, 29636, 0 }, { 29701, 29701, 0 }, 
            { 29738, 29739, 0 }, { 29849, 29850, 0 }, { 29871, 29871, 13 }, { 29872, 29872, 14 }, { 29873, 29873, 0 }, { 29900, 29903, 0 }, { 30161, 30179, 0 }, { 30200, 30200, 1 }, { 30339, 30340, 0 }, { 30491, 30494, 0 }, 
            { 30591, 30592, 0 }, { 30729, 30732, 0 }, { 30791, 30792, 0 }, { 30800, 30800, 0 }, { 31028, 31028, 0 }, { 31121, 31121, 0 }, { 31154, 31154, 0 }, { 31170, 31171, 0 }, { 31251, 31259, 0 }, { 31265, 31268, 0 }, 
            { 31275, 31279, 0 }, { 31281, 31297, 0 }, { 31370, 31370, 0 }, { 31461, 31469, 0 }, { 31491, 31495, 0 }, { 31528, 31529, 0 }, { 31600, 31600, 0 }, { 31700, 31700, 0 }, { 31838, 31839, 0 }, { 31900, 31901, 0 }, 
            { 31917, 31922, 0 }, { 31965, 32000, 0 }, { 32001, 32003, 3 }, { 32005, 32031, 3 }, { 32033, 32060, 3 }, { 32061, 32062, 0 }, { 32064, 32067, 3 }, { 32074, 32077, 3 }, { 32081, 32086, 0 }, { 32098, 32098, 0 }, 
            { 32099, 32099, 3 }, { 32100, 32100, 0 }, { 32104, 32104, 0 }, { 32107, 32130, 0 }, { 32133, 32158, 0 }, { 32161, 32161, 0 }, { 32164, 32167, 3 }, { 32180, 32199, 0 }, { 32201, 32260, 0 }, { 32301, 32360, 0 }, 
            { 32601, 32662, 0 }, { 32664, 32667, 3 }, { 32701, 32761, 0 }, { 32766, 32766, 0 }, { 37001, 37008, 7 }, { 37201, 37208, 7 }, { 37211, 37224, 7 }, { 37225, 37225, 8 }, { 37226, 37235, 7 }, { 37237, 37243, 7 }, 
            { 37245, 37247, 7 }, { 37249, 37255, 7 }, { 37257, 37257, 7 }, { 37259, 37260, 7 }, { 53001, 53004, 0 }, { 53008, 53019, 0 }, { 53021, 53032, 0 }, { 53034, 53034, 0 }, { 53042, 53046, 0 }, { 53048, 53049, 0 }, 
            { 54001, 54004, 0 }, { 54008, 54019, 0 }, { 54021, 54032, 0 }, { 54034, 54034, 0 }, { 54042, 54046, 0 }, { 54048, 54053, 0 }, { 65061, 65062, 3 }, { 65161, 65161, 0 }, { 65163, 65163, 0 }, { 102001, 102040, 0 }, 
            { 102041, 102041, 3 }, { 102042, 102063, 0 }, { 102064, 102064, 15 }, { 102065, 102067, 0 }, { 102068, 102068, 16 }, { 102069, 102069, 17 }, { 102070, 102117, 0 }, { 102118, 102118, 3 }, { 102119, 102119, 4 }, { 102120, 102121, 3 }, 
            { 102122, 102216, 0 }, { 102217, 102217, 3 }, { 102218, 102218, 0 }, { 102219, 102220, 3 }, { 102221, 102377, 0 }, { 102378, 102379, 4 }, { 102380, 102380, 0 }, { 102381, 102381, 4 }, { 102382, 102388, 0 }, { 102389, 102398, 3 }, 
            { 102401, 102444, 0 }, { 102445, 102447, 3 }, { 102450, 102452, 0 }, { 102461, 102468, 3 }, { 102469, 102496, 0 }, { 102500, 102519, 4 }, { 102520, 102524, 0 }, { 102525, 102529, 3 }, { 102530, 102549, 0 }, { 102570, 102588, 0 }, 
            { 102589, 102589, 3 }, { 102590, 102598, 0 }, { 102599, 102600, 3 }, { 102601, 102603, 0 }, { 102604, 102604, 3 }, { 102605, 102628, 0 }, { 102629, 102646, 3 }, { 102647, 102647, 0 }, { 102648, 102700, 3 }, { 102701, 102703, 0 }, 
            { 102704, 102705, 3 }, { 102707, 102730, 3 }, { 102733, 102758, 3 }, { 102761, 102761, 3 }, { 102762, 102762, 0 }, { 102763, 102763, 3 }, { 102764, 102765, 0 }, { 102766, 102766, 3 }, { 102767, 102798, 0 }, { 102962, 102969, 0 }, 
            { 102970, 102970, 4 }, { 102971, 102973, 0 }, { 102974, 102974, 3 }, { 102975, 102989, 0 }, { 102990, 102992, 4 }, { 102993, 102994, 0 }, { 102995, 102996, 3 }, { 102997, 103002, 0 }, { 103003, 103008, 3 }, { 103009, 103011, 0 }, 
            { 103012, 103014, 3 }, { 103015, 103015, 0 }, { 103016, 103016, 3 }, { 103017, 103017, 0 }, { 103018, 103018, 3 }, { 103019, 103021, 0 }, { 103022, 103024, 3 }, { 103025, 103026, 0 }, { 103027, 103028, 3 }, { 103029, 103031, 0 }, 
            { 103032, 103034, 3 }, { 103035, 103036, 0 }, { 103037, 103038, 3 }, { 103039, 103040, 0 }, { 103041, 103042, 3 }, { 103043, 103044, 0 }, { 103045, 103046, 3 }, { 103047, 103048, 0 }, { 103049, 103050, 3 }, { 103051, 103051, 0 }, 
            { 103052, 103052, 3 }, { 103053, 103053, 0 }, { 103054, 103054, 3 }, { 103055, 103055, 0 }, { 103056, 103056, 3 }, { 103057, 103058, 0 }, { 103059, 103060, 3 }, { 103061, 103062, 0 }, { 103063, 103064, 3 }, { 103065, 103068, 0 }, 
            { 103069, 103069, 3 }, { 103070, 103071, 0 }, { 103072, 103073, 3 }, { 103074, 103076, 0 }, { 103077, 103079, 4 }, { 103080, 103082, 0 }, { 103083, 103085, 3 }, { 103086, 103087, 0 }, { 103088, 103089, 3 }, { 103090, 103093, 0 }, 
            { 103094, 103094, 4 }, { 103095, 103095, 0 }, { 103096, 103096, 3 }, { 103097, 103099, 0 }, { 103100, 103102, 3 }, { 103103, 103103, 0 }, { 103104, 103104, 3 }, { 103105, 103105, 0 }, { 103106, 103106, 3 }, { 103107, 103109, 0 }, 
            { 103110, 103112, 3 }, { 103113, 103116, 0 }, { 103117, 103120, 3 }, { 103121, 103121, 0 }, { 103122, 103122, 3 }, { 103123, 103124, 0 }, { 103125, 103126, 4 }, { 103127, 103128, 0 }, { 103129, 103130, 3 }, { 103131, 103132, 0 }, 
            { 103133, 103134, 3 }, { 103135, 103136, 0 }, { 103137, 103138, 4 }, { 103139, 103139, 0 }, { 103140, 103140, 3 }, { 103141, 103141, 0 }, { 103142, 103142, 3 }, { 103143, 103143, 0 }, { 103144, 103144, 3 }, { 103145, 103145, 0 }, 
            { 103146, 103146, 4 }, { 103147, 103148, 0 }, { 103149, 103150, 3 }, { 103151, 103151, 0 }, { 103152, 103152, 3 }, { 103153, 103157, 0 }, { 103158, 103162, 3 }, { 103163, 103165, 0 }, { 103166, 103168, 4 }, { 103169, 103171, 3 }, 
            { 103172, 103172, 0 }, { 103173, 103173, 3 }, { 103174, 103175, 0 }, { 103176, 103177, 3 }, { 103178, 103179, 0 }, { 103180, 103181, 3 }, { 103182, 103183, 0 }, { 103184, 103185, 3 }, { 103186, 103188, 0 }, { 103189, 103191, 3 }, 
            { 103192, 103195, 0 }, { 103196, 103199, 3 }, { 103200, 103224, 0 }, { 103225, 103227, 4 }, { 103228, 103229, 0 }, { 103230, 103231, 3 }, { 103232, 103237, 0 }, { 103238, 103243, 3 }, { 103244, 103246, 0 }, { 103247, 103249, 3 }, 
            { 103250, 103250, 0 }, { 103251, 103251, 3 }, { 103252, 103252, 0 }, { 103253, 103253, 3 }, { 103254, 103256, 0 }, { 103257, 103259, 3 }, { 103260, 103261, 0 }, { 103262, 103263, 3 }, { 103264, 103266, 0 }, { 103267, 103269, 3 }, 
            { 103270, 103271, 0 }, { 103272, 103273, 3 }, { 103274, 103275, 0 }, { 103276, 103277, 3 }, { 103278, 103279, 0 }, { 103280, 103281, 3 }, { 103282, 103283, 0 }, { 103284, 103285, 3 }, { 103286, 103286, 0 }, { 103287, 103287, 3 }, 
            { 103288, 103288, 0 }, { 103289, 103289, 3 }, { 103290, 103290, 0 }, { 103291, 103291, 3 }, { 103292, 103293, 0 }, { 103294, 103295, 3 }, { 103296, 103297, 0 }, { 103298, 103299, 3 }, { 103300, 103375, 0 }, { 103376, 103376, 3 }, 
            { 103377, 103378, 0 }, { 103379, 103380, 3 }, { 103381, 103383, 0 }, { 103384, 103386, 4 }, { 103387, 103389, 0 }, { 103390, 103392, 3 }, { 103393, 103394, 0 }, { 103395, 103396, 3 }, { 103397, 103399, 0 }, { 103400, 103471, 3 }, 
            { 103472, 103472, 0 }, { 103473, 103473, 4 }, { 103474, 103474, 0 }, { 103475, 103475, 3 }, { 103476, 103478, 0 }, { 103479, 103481, 3 }, { 103482, 103482, 0 }, { 103483, 103483, 3 }, { 103484, 103484, 0 }, { 103485, 103485, 3 }, 
            { 103486, 103488, 0 }, { 103489, 103491, 3 }, { 103492, 103495, 0 }, { 103496, 103499, 3 }, { 103500, 103500, 0 }, { 103501, 103501, 3 }, { 103502, 103503, 0 }, { 103504, 103505, 4 }, { 103506, 103507, 0 }, { 103508, 103509, 3 }, 
            { 103510, 103511, 0 }, { 103512, 103513, 3 }, { 103514, 103514, 0 }, { 103515, 103515, 3 }, { 103516, 103516, 0 }, { 103517, 103517, 3 }, { 103518, 103518, 0 }, { 103519, 103519, 3 }, { 103520, 103520, 0 }, { 103521, 103521, 4 }, 
            { 103522, 103523, 0 }, { 103524, 103525, 3 }, { 103526, 103526, 0 }, { 103527, 103527, 3 }, { 103528, 103543, 0 }, { 103544, 103548, 3 }, { 103549, 103551, 0 }, { 103552, 103554, 4 }, { 103555, 103557, 3 }, { 103558, 103560, 0 }, 
            { 103561, 103562, 3 }, { 103563, 103564, 0 }, { 103565, 103566, 3 }, { 103567, 103568, 0 }, { 103569, 103570, 3 }, { 103571, 103573, 0 }, { 103574, 103576, 3 }, { 103577, 103580, 0 }, { 103581, 103583, 3 }, { 103584, 103584, 0 }, 
            { 103585, 103585, 3 }, { 103600, 103694, 0 }, { 103695, 103695, 3 }, { 103700, 103793, 3 }, { 103794, 103871, 0 }, { 103900, 103971, 3 }, { 104000, 104000, 7 }, { 104020, 104020, 7 }, { 104023, 104023, 7 }, { 104100, 104138, 7 }, 
            { 104139, 104140, 8 }, { 104141, 104145, 7 }, { 104199, 104199, 7 }, { 104223, 104223, 7 }, { 104256, 104261, 7 }, { 104286, 104287, 7 }, { 104304, 104305, 7 }, { 104700, 104786, 7 }, { 104800, 104871, 7 }, { 104896, 104896, 7 }, 
            { 104900, 104970, 7 }, {104990,104992 ,7 }

        };

        #endregion //WKID unit/factor lookup tables

        /// <summary>
        /// Maps a WKID to its factor in two steps: the range search finds a values index, then the
        /// array supplies the number.
        /// </summary>
        private static double GetUnitFactor(int wkid)
        {
            // QuickLookup returns a position in values, not the factor itself.
            int i = QuickLookup(wkid);
            // A negative index means the WKID is in no range; NaN lets callers tell that apart
            // from any real factor.
            if (i < 0)
                return double.NaN;
            return values[i];
        }

        /// <summary>
        /// Utility method for calculating a resolution from a scale. 
        /// </summary>
        /// <param name="scale">The scale.</param>
        /// <param name="spatialReference">The spatial reference.</param>
        /// <param name="pixelsPerInch">The number of pixels per inch.</param>
        /// <returns>The unit per pixel resolution.</returns>
        public static double GetResolution(double scale, SpatialReference spatialReference, double pixelsPerInch = 96)
        {
            //
            // If the spatial reference is not meter based then assume geographic
            // with conversion value of latitude/longitude decimal degree to meter.            
            //
            double unitToMeter = GetMetersPerInch(spatialReference);
            // Any reference without a resolvable factor takes this path, including a projected one
            // whose WKID is outside the table, so its resolution is computed with the degree-based
            // constant.
            if (double.IsNaN(unitToMeter))
                unitToMeter = Geometry.DECDEG_TO_METERS;

            // Hands the chosen factor to the overload that holds the arithmetic.
            return Geometry.GetResolution(scale, unitToMeter, pixelsPerInch);
        }

        /// <summary>
        /// Utility method for calculating a resolution from a scale. 
        /// </summary>
        /// <param name="scale">The scale.</param>
        /// <param name="metersPerUnit">Meter per coordinate system unit.</param>
        /// <param name="pixelsPerInch">The number of pixels per inch.</param>
        /// <returns>The units per pixel resolution.</returns>
        public static double GetResolution(double scale, double metersPerUnit, double pixelsPerInch = 96)
        {
            // Example: scale 3779.52 with factor 1 at 96 ppi gives 3779.52 / (1 × 39.37 × 96) = 1
            // unit per pixel. A zero factor or zero pixels per inch makes the divisor zero, and
            // because this is double arithmetic the result is infinity or NaN rather than an
            // exception.
            return scale / (metersPerUnit * INCHES_PER_METER * pixelsPerInch);
        }

        /// <summary>
        /// Recursive binary search over rows startIndex to endIndex inclusive. It returns the third
        /// column of the row whose range contains wkid, or -1. Each call roughly halves the span,
        /// so recursion depth stays logarithmic in the row count.
        /// </summary>
        private static int QuickLookup(int wkid, int startIndex, int endIndex)
        {
            // Holds the full distance between the bounds, not half of it; it is halved on the next
            // line, and zero means a single row remains.
            int halfOfDiff = (endIndex - startIndex);
            // Midpoint rounded down toward startIndex; with bounds 4 and 7 the span is 3, and the
            // tested row is 3 / 2 + 4 = 5.
            int testIndex = halfOfDiff / 2 + startIndex;
            int theLow = WkidUnitRanges[testIndex, 0];
            int theHigh = WkidUnitRanges[testIndex, 1];
            // Both ends are inclusive, so a single-WKID row such as {2066, 2066, 1} matches only
            // 2066.
            if (theLow <= wkid && theHigh >= wkid)
            {
                return WkidUnitRanges[testIndex, 2];
            }
            // One row was left and it did not match, so the WKID lies in a gap between ranges.
            if (halfOfDiff == 0)
                return -1;
            // When the span is 1, the midpoint equals startIndex, so a WKID below that row has
            // nowhere left to search. The startIndex < testIndex guard stops recursion in that
            // case, and the call ends at the final return of -1.
            if (wkid < theLow && startIndex < testIndex)
            {
                return QuickLookup(wkid, startIndex, testIndex - 1);
            }
            else if (wkid > theHigh && testIndex < endIndex)
            {
                // testIndex + 1 becomes the new start. With a span of at least 1, testIndex is at
                // most endIndex - 1, so the right half always has at least one row.
                return QuickLookup(wkid, testIndex + 1, endIndex);
            }
            // Reached when the WKID is below the span's first row or falls between two adjacent
            // rows.
            return -1;
        }
        private static int QuickLookup(int wkid)
        {
            // Length on a two-dimensional array counts every element, so dividing by the three
            // columns gives the row count, and the last row index is one less.
            return QuickLookup(wkid, 0, WkidUnitRanges.Length / 3 - 1);
        }


        #region IJsonSerializable Members

        /// <summary>
        /// Serializes this geometry to JSON.
        /// </summary>
        /// <returns>A JSON representation of this geometry.</returns>
        public string ToJson()
        {
            // Serialization is handed to the writer, which receives the concrete geometry
            // instance.
            return ArcGISJsonWriter.GeometryToJson(this);
        }

        /// <summary>
        /// Deserializes geometry from JSON.
        /// </summary>
        /// <param name="json">A JSON representation of the geometry.</param>
        /// <returns>The deserialized geometry.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown if <paramref name="json">json</paramref> is null or empty.
        /// </exception>
        /// <exception cref="System.NotSupportedException">
        /// Thrown if <paramref name="json">json</paramref> does not represent a supported geometry type.
        /// </exception>
        public static Geometry FromJson(string json)
        {
            // An empty string is rejected with the same exception as null, before any parsing
            // happens.
            if (string.IsNullOrEmpty(json))
                throw new ArgumentNullException("json", Resources.Generic_RequiredParameterIsNullOrEmpty);

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The as cast gives null when the JSON is valid but not an object, for example an
            // array; that null is then passed on to the reader.
            IDictionary<string, object> jsonDictionary = serializer.DeserializeObject(json) as IDictionary<string, object>;
            // Passes no geometry type, leaving the choice of type to the reader, and null as the
            // last argument.
            var g = ArcGISJsonReader.GetGeometry(jsonDictionary, default(GeometryType?), null);
            // A null result from the reader is reported as an unsupported geometry type, so
            // callers never receive null from this method.
            if (g == null)
                throw new NotSupportedException(Resources.Generic_GeometryTypeNotSupported);
            return g;
        }

        #endregion

        /// <summary>
        /// The base implementation refuses to shift; a geometry moves by dx and dy only if its
        /// runtime type overrides this method.
        /// </summary>
        internal virtual Geometry Offset(double dx, double dy)
        {
            // Thrown for any geometry whose type keeps this base implementation, so callers should
            // expect the exception rather than an unchanged result.
            throw new ArgumentException("Geometry type does not implement Offset.");
        }

    }
}
