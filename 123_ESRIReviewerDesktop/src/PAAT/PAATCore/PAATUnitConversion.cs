using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using Resources = ESRI.Reviewer.Desktop.Properties.Resources;

namespace ESRI.Reviewer.Desktop.PAAT.PAATCore
{

    /// <summary>
    /// class designed to provide common operations used to convert between various unit types
    /// </summary>
    public class PAATUnitConversion
    {
        #region MembersVariables

        //Members
        public static List<string> SupportedUnits = null;

        /// <summary>
        /// Same value as Math.PI, kept as a field so callers can reach it through this class.
        /// </summary>
        public static readonly double PI = 3.141592653589793;
        /// <summary>
        /// PI / 180.0 for degree to radian conversions.
        /// </summary>
        public static readonly double PI180 = 0.017453292519943295;
        /// <summary>
        /// 180.0 / PI for radian to degree conversions.
        /// </summary>
        public static readonly double _180PI = 57.29577951308232;

        #endregion

        #region Constructor
        //Constructor
        static PAATUnitConversion()
        {
            // Insertion order is the display order: the four imperial units first, then the four
            // metric units. Degrees and the unknown unit are left out even though
            // GetEsriUnitsEnumValue accepts them.
            SupportedUnits = new List<string>();
            SupportedUnits.Add(Resources.PAATUnitsInches);
            SupportedUnits.Add(Resources.PAATUnitsFeet);
            SupportedUnits.Add(Resources.PAATUnitsYards);
            SupportedUnits.Add(Resources.PAATUnitsMiles);

            SupportedUnits.Add(Resources.PAATUnitsMM);
            SupportedUnits.Add(Resources.PAATUnitsCM);
            SupportedUnits.Add(Resources.PAATUnitsMeters);
            SupportedUnits.Add(Resources.PAATUnitsKM);
        }
        private PAATUnitConversion()
        {
        }

        #endregion

        /// <summary>
        /// Converts a value in degrees to a value in unit radians
        /// </summary>
        public static double Deg2Rad(double degrees)
        {
            return degrees * PI180;
        }
        /// <summary>
        /// Converts a value in radians to a value in degrees
        /// </summary>
        public static double Rad2Deg(double radians)
        {
            return radians * _180PI;
        }

        /// <summary>
        /// Static method used to convert a string representation of a unit to the esriUnits enum value.
        /// </summary>
        /// <param name="unitName">Unit of measure</param>
        /// <returns></returns>
        public static esriUnits GetEsriUnitsEnumValue(string unitName)
        {
            // Starts as unknown, so a null name or one matching no resource string returns
            // esriUnknownUnits and never throws.
            esriUnits rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriUnknownUnits");

            // The match ignores case and is made against the localized resource strings, so names
            // must come from the same resource set as SupportedUnits.
            if (string.Compare(unitName, Resources.PAATUnitsUnknown, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriUnknownUnits");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsInches, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriInches");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsFeet, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriFeet");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsYards, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriYards");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsMiles, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMiles");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsMM, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMillimeters");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsCM, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriCentimeters");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsMeters, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMeters");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsKM, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriKilometers");
            }
            else if (string.Compare(unitName, Resources.PAATUnitsDegrees, true) == 0)
            {
                rv = (esriUnits)Enum.Parse(typeof(esriUnits), "esriDecimalDegrees");
            }

            return rv;
        }

        /// <summary>
        /// Returns the enumeration equivalent of the ESRI units for a given spatial reference.  For example, for inputs like State Plane MD is will return esriFeet
        /// Backup solution, used if sr.SpatialReference (ISpatialReference) doesn't implement ISpatialReference3 (SpatialReference in the worst case is some oddball extension)
        /// </summary>
        /// <returns></returns>
        public static esriUnits LookupUnitCode(ISpatialReference sref)
        {
            // The geographic test must come before the projected one: any geographic system is
            // reported as decimal degrees whatever its angular unit.
            IGeographicCoordinateSystem gc = sref as IGeographicCoordinateSystem;
            if (gc != null) return esriUnits.esriDecimalDegrees;

            IProjectedCoordinateSystem pcs = sref as IProjectedCoordinateSystem;
            // A reference that is neither geographic nor projected, such as an unknown coordinate
            // system, gives esriUnknownUnits.
            if (pcs == null) return esriUnits.esriUnknownUnits;

            esriUnits rVal = esriUnits.esriUnknownUnits;

            // FactoryCode is the well-known ID of the linear unit. Code 0 means a custom unit,
            // which can only be told apart by its conversion factor.
            ISpatialReferenceInfo sInfo = pcs.CoordinateUnit; // May not be defined for an unknown projection
            int iFactory = sInfo.FactoryCode;
            var fConvFact = pcs.CoordinateUnit.ConversionFactor;

            switch (iFactory)
            {
                // Several unit families are folded into the nearest supported unit. For example,
                // links, chains and nautical or geographic miles all map to esriFeet, so the
                // factor later taken for them is the foot factor and not their true length.
                case 9001:  // meter
                case 9031:  // decimal meter
                    rVal = esriUnits.esriMeters;
                    break;
                case 109008:
                case 109009:
                    rVal = esriUnits.esriInches;
                    break;
                case 9002:  //foot
                case 9003:  // US foot
                case 9004:  // IFeet
                case 9005:  // Clarke's Foot
                case 9006:  // Link
                case 9041:  // Nautical mile
                case 9051:  // Geographic mile
                case 9061:  // Gold Coast foot
                case 9070:  // Benoit 1895 A
                case 9080:  // Gunter's link
                case 9081:  // Gunter's chain
                case 9082:  // Gunter's surveyor's chain
                case 9083:  // Ramsden's chain
                case 9094:  // sears chain
                case 9095:  // Sears foot
                    rVal = esriUnits.esriFeet;
                    break;
                case 9012:  // Clark's yard
                case 9013:  // sears yard
                case 9037:  // British yard 1895
                case 9040:  // modified british yard
                case 9050:  // Indian yard 1937
                case 9060:  // Yard Indian
                case 9084:  // Ramsden's Yard
                case 9085:  // Seares Yard
                case 9086:  // yard indian 1937
                case 9087:   // yard indian 1940
                case 109001: // us survey yard
                case 109002: // us internat'l yard
                    rVal = esriUnits.esriYards;
                    break;
                case 9030:   // nautical mile 1929
                case 109012:
                case 109013:
                    rVal = esriUnits.esriNauticalMiles;
                    break;
                case 9035:
                case 9093:
                    rVal = esriUnits.esriMiles;
                    break;
                case 9102:   // decimal deg
                    rVal = esriUnits.esriDecimalDegrees;
                    break;
                case 109007:
                    rVal = esriUnits.esriMillimeters;
                    break;
                case 109006:
                    rVal = esriUnits.esriCentimeters;
                    break;
                case 109005:
                    rVal = esriUnits.esriDecimeters;
                    break;
                case 9036: // kilometer
                    rVal = esriUnits.esriKilometers;
                    break;
                // Only exact factors are recognised. A custom unit of 1000.0 metres per unit gives
                // kilometres, while any other factor stays unknown.
                case 0:
                    if (fConvFact == 1000.0) rVal = esriUnits.esriKilometers;
                    else if (fConvFact == 0.001) rVal = esriUnits.esriMillimeters;
                    else if (fConvFact == 0.01) rVal = esriUnits.esriCentimeters;
                    else if (fConvFact == 0.1) rVal = esriUnits.esriDecimeters;
                    else if (fConvFact == 1.0) rVal = esriUnits.esriMeters;
                    break;
                default:
                    break;
            }
            return rVal;
        }

        /// <summary>
        /// Returns the coordinate unit conversion factor for a spatial reference subject.
        /// </summary>
        /// <param name="unitsIn">Any ESRI units enum value to convert to meters. Angular units measured in decimal degrees are NOT supported.</param>
        /// <returns></returns>
        public static double ConversionFactorToMeters(esriUnits unitsIn)
        {
            // Units with no branch here, such as esriUnknownUnits, fall back to 1.0 and so are
            // treated as metres.
            double conv = 1.0;
            if (unitsIn == esriUnits.esriInches)
            {
                conv = 0.0254;
            }
            else if (unitsIn == esriUnits.esriFeet)
            {
                // This equals 0.3048 m per international foot, written with floating-point
                // residue.
                conv = 0.30479999999999996;
            }
            else if (unitsIn == esriUnits.esriYards)
            {
                conv = 0.9143999999999999;
            }
            else if (unitsIn == esriUnits.esriMiles)
            {
                conv = 1609.3439999999998;
            }
            else if (unitsIn == esriUnits.esriMillimeters)
            {
                conv = 0.001;
            }
            else if (unitsIn == esriUnits.esriCentimeters)
            {
                conv = 0.01;
            }
            else if (unitsIn == esriUnits.esriDecimeters)
            {
                conv = 0.1;
            }
            else if (unitsIn == esriUnits.esriNauticalMiles)
            {
                conv = 1852.0;
            }
            else if (unitsIn == esriUnits.esriMeters)
            {
                conv = 1.0;
            }
            else if (unitsIn == esriUnits.esriKilometers)
            {
                conv = 1000;
            }
            else if (unitsIn == esriUnits.esriDecimalDegrees)
            {
                // Roughly the length of one degree of arc on a sphere, about 6371 km × π / 180 ≈
                // 111194 m. It is a rough figure only.
                conv = 111194; // Back of hand
            }
            return conv;
        }


        /// <summary>
        /// Returns the coordinate unit conversion factor between any ISpatialReference (with units defined and less that angular Decimal degree) to meters
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public static double ConversionFactorToMeters(ISpatialReference sr)
        {
            // A geographic reference reaches the 111194 degree factor through this path.
            return ConversionFactorToMeters(LookupUnitCode(sr));
        }

        /// <summary>
        /// Returns the Z-coordinate unit conversion factor to meters
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public static double ElevationConversionFactorToMeters(ISpatialReference sr)
        {
            // The cast throws InvalidCastException if sr does not implement ISpatialReference3, so
            // this method needs that interface. It falls back to the horizontal unit when there is
            // no vertical system.
            IVerticalCoordinateSystem vsSys = ((ISpatialReference3)sr).VerticalCoordinateSystem;
            if (vsSys == null) return ConversionFactorToMeters(LookupUnitCode(sr));
            // The vertical unit's own ConversionFactor is returned directly and does not go
            // through the unit code table.
            return vsSys.CoordinateUnit.ConversionFactor;
        }


        /// <summary>
        /// Returns the Z coordiante unit conversion factor from meters to the Z-coordinate unit
        /// </summary>
        /// <param name="sr"></param>
        /// <returns></returns>
        public static double ElevationConversionFactorFromMeters(ISpatialReference sr)
        {
            IVerticalCoordinateSystem vsSys = ((ISpatialReference3)sr).VerticalCoordinateSystem;
            if (vsSys != null)
            {
                // This is the reciprocal of ElevationConversionFactorToMeters. For a vertical unit
                // in US feet, 1 / 0.3048006 ≈ 3.28083.
                return 1.0 / vsSys.CoordinateUnit.ConversionFactor;
            }
            esriUnits unitsIn = LookupUnitCode(sr);
            return 1.0 / ConversionFactorToMeters(unitsIn);
        }

        /// <summary>
        /// Converts a value in any units to any other units. Angular units measure in decimal degrees are not supported.
        /// </summary>
        /// <param name="unitsIn">Any esriUnit except esriDecimalDegrees</param>
        /// <param name="unitsOut">Any esriUnit except esriDecimalDegrees</param>
        /// <param name="val">Value to convert to units specified with unitsOut</param>
        /// <returns></returns>
        public static double ConvertUnits(esriUnits unitsIn, esriUnits unitsOut, double val)
        {
            if (
                (
                unitsIn == esriUnits.esriDecimalDegrees)
                ||
                (unitsOut == esriUnits.esriDecimalDegrees)
                )
                throw (new ApplicationException("Invalid units for input or output. esriDecimalDegrees cannot be used"));

            // Returning early skips the round trip through metres, so unsupported equal pairs such
            // as nautical miles to nautical miles still come back unchanged.
            if (unitsIn == unitsOut)
                return val;

            // Two steps: the value goes into metres first, then out to unitsOut. For example, 12
            // in × 0.0254 = 0.3048 m, then × 3.2808399 ≈ 1 ft.
            double multConvFactor = ConversionFactorToMeters(unitsIn);
            double convVal = val * multConvFactor;
            multConvFactor = 1.0;

            // A unitsOut with no branch leaves the value in metres.
            if (unitsOut == esriUnits.esriInches)
            {
                multConvFactor = 39.370079;
            }
            else if (unitsOut == esriUnits.esriFeet)
            {
                // This is 1 / 0.3048. The inverse tables here are not exact reciprocals of
                // ConversionFactorToMeters, so a round trip can drift in the last digits.
                multConvFactor = 3.2808399166666664;
            }
            else if (unitsOut == esriUnits.esriYards)
            {
                multConvFactor = 1.0936133055555555;
            }
            else if (unitsOut == esriUnits.esriMiles)
            {
                multConvFactor = 0.0006213711963383838;
            }
            else if (unitsOut == esriUnits.esriMillimeters)
            {
                multConvFactor = 1000.0;
            }
            else if (unitsOut == esriUnits.esriCentimeters)
            {
                multConvFactor = 100.0;
            }
            else if (unitsOut == esriUnits.esriDecimeters)
            {
                multConvFactor = 10.0;
            }
            else if (unitsOut == esriUnits.esriNauticalMiles)
            {
                multConvFactor = 1.0 / 1852.0;
            }
            else if (unitsOut == esriUnits.esriMeters)
            {
                multConvFactor = 1.0;
            }
            else if (unitsOut == esriUnits.esriKilometers)
            {
                multConvFactor = 0.001;
            }

            val = convVal * multConvFactor;

            return val;
        }
    }

}
