/*
 * Turns the JSON text of mensuration responses into result objects. Each result class's FromJson
 * deserializes the text with JavaScriptSerializer, copies the top-level name and sensorName, then
 * reads each measurement sub-object (value, displayValue, uncertainty, unit) into a
 * LinearUncertaintyValue, AreaUncertaintyValue or AngularUncertaintyValue. Unit strings are mapped
 * through the shared lookup helpers on UncertaintyValueBase, each with a caller-supplied default.
 * A missing sub-object leaves its property null, and a missing number becomes NaN. The point
 * result instead hands its nested value object to ArcGISJsonReader to build a MapPoint.
 */
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Base class of mensuration result
    /// </summary>
    public class MensurationResultBase
    {
        /// <summary>
        /// Gets mode name
        /// </summary>
        public string Name
        {
            // Each FromJson sets this to an empty string when the response has no name key, and to
            // null when the key holds something other than a string.
            get;
            internal set;
        }

        /// <summary>
        /// Gets sensor name
        /// </summary>
        public string SensorName
        {
            // Each FromJson sets this to an empty string when sensorName is absent, and to null
            // when the key holds something other than a string.
            get;
            internal set;
        }
    }

    /// <summary>
    /// Represents uncertainty value
    /// </summary>
    public class UncertaintyValueBase
    {
        /// <summary>
        /// Gets value
        /// </summary>
        public double Value
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets uncertainty
        /// </summary>
        public double Uncertainty
        {
            // Like Value, this is NaN when the uncertainty key is missing and 0 when the key holds
            // JSON null.
            get;
            internal set;
        }

        /// <summary>
        /// Gets display value
        /// </summary>
        public string DisplayValue
        {
            // Empty string when displayValue is absent, null when it is present but not a string;
            // it is never derived from Value.
            get;
            internal set;
        }

        /// <summary>
        /// Matches the service's unit name exactly and case-sensitively. Any other input returns
        /// defaultUnit, including the empty string FromJson passes for a missing unit key and a
        /// null from a non-string value, since a switch on a null string falls to default. Example:
        /// "esriFeet" gives esriFeet, while "feet" or "ESRIFEET" gives the default, esriMeters in
        /// every caller here.
        /// </summary>
        internal static esriUnits StringToLinearUnit(string s, esriUnits defaultUnit)
        {
            switch (s)
            {
                case "esriInches":
                    return esriUnits.esriInches;
                case "esriPoints":
                    return esriUnits.esriPoints;
                case "esriFeet":
                    return esriUnits.esriFeet;
                case "esriYards":
                    return esriUnits.esriYards;
                case "esriMiles":
                    return esriUnits.esriMiles;
                case "esriNauticalMiles":
                    return esriUnits.esriNauticalMiles;
                case "esriMillimeters":
                    return esriUnits.esriMillimeters;
                case "esriCentimeters":
                    return esriUnits.esriCentimeters;
                case "esriMeters":
                    return esriUnits.esriMeters;
                case "esriKilometers":
                    return esriUnits.esriKilometers;
                case "esriDecimalDegrees":
                    return esriUnits.esriDecimalDegrees;
                case "esriDecimeters":
                    return esriUnits.esriDecimeters;
                // An explicit unknown-unit name is kept as esriUnknownUnits instead of becoming
                // the default, so callers can tell it apart from a missing or unrecognized unit.
                case "esriUnknownUnits":
                    return esriUnits.esriUnknownUnits;
                default:
                    return defaultUnit;
            }
        }

        /// <summary>
        /// Service names carry an esri prefix that the AreaUnit members lack, so the mapping is
        /// spelled out rather than parsed. For example "esriHectares" gives Hectares, while
        /// "Hectares" without the prefix gives defaultUnit, which the area reader sets to
        /// SquareMeters.
        /// </summary>
        internal static AreaUnit StringToAreaUnit(string s, AreaUnit defaultUnit)
        {
            switch (s)
            {
                case "esriSquareInches":
                    return AreaUnit.SquareInches;
                case "esriSquareFeet":
                    return AreaUnit.SquareFeet;
                case "esriSquareYards":
                    return AreaUnit.SquareYards;
                case "esriAcres":
                    return AreaUnit.Acres;
                case "esriSquareMiles":
                    return AreaUnit.SquareMiles;
                case "esriSquareMillimeters":
                    return AreaUnit.SquareMillimeters;
                case "esriSquareCentimeters":
                    return AreaUnit.SquareCentimeters;
                case "esriSquareDecimeters":
                    return AreaUnit.SquareDecimeters;
                case "esriSquareMeters":
                    return AreaUnit.SquareMeters;
                case "esriAres":
                    return AreaUnit.Ares;
                case "esriHectares":
                    return AreaUnit.Hectares;
                case "esriSquareKilometers":
                    return AreaUnit.SquareKilometers;
                default:
                    return defaultUnit;
            }
        }

        /// <summary>
        /// Angular names use the esriDU prefix. A linear-style name such as "esriDecimalDegrees"
        /// matches no case here and returns defaultUnit, which the length reader sets to
        /// DecimalDegrees, so the two spellings happen to end at the same unit.
        /// </summary>
        internal static DirectionUnit StringToAngularUnit(string s, DirectionUnit defaultUnit)
        {
            switch (s)
            {
                case "esriDURadians":
                    return DirectionUnit.Radians;
                case "esriDUDecimalDegrees":
                    return DirectionUnit.DecimalDegrees;
                case "esriDUDegreesMinutesSeconds":
                    return DirectionUnit.DegreesMinutesSeconds;
                case "esriDUGradians":
                    return DirectionUnit.Gradians;
                case "esriDUGons":
                    return DirectionUnit.Gons;
                default:
                    return defaultUnit;
            }
        }
    }

    /// <summary>
    /// Represents linear uncertainty value
    /// </summary>
    public class LinearUncertaintyValue : UncertaintyValueBase
    {
        /// <summary>
        /// Gets linear unit
        /// </summary>
        public esriUnits LinearUnit
        {
            // Unit of Value and Uncertainty. It falls back to esriMeters when the unit key is
            // missing or unrecognized.
            get;
            internal set;
        }
    }

    /// <summary>
    ///  Represents area uncertainty value
    /// </summary>
    public class AreaUncertaintyValue : UncertaintyValueBase
    {
        /// <summary>
        /// Gets area unit
        /// </summary>
        public AreaUnit AreaUnit
        {
            // Unit of Value and Uncertainty. It falls back to SquareMeters when the unit key is
            // missing or unrecognized.
            get;
            internal set;
        }
    }

    /// <summary>
    /// Represents angular uncertainty value
    /// </summary>
    public class AngularUncertaintyValue : UncertaintyValueBase
    {
        /// <summary>
        /// Unit of Value and Uncertainty, read from the unit key. It falls back to DecimalDegrees
        /// when the key is missing or unrecognized.
        /// </summary>
        public DirectionUnit AngularUnit
        {
            get;
            internal set;
        }
    }

    /// <summary>
    /// Represents Height result 
    /// </summary>
    public sealed class MensurationHeightResult : MensurationResultBase
    {
        /// <summary>
        /// Gets height
        /// </summary>
        public LinearUncertaintyValue Height
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns null when the deserialized root is not a JSON object. Otherwise it returns a
        /// result whose Height stays null unless a height object is present.
        /// </summary>
        internal static MensurationHeightResult FromJson(string json)
        {
            MensurationHeightResult result = null;

            JavaScriptSerializer ser = new JavaScriptSerializer();
            // The as cast turns a top-level array or scalar into null instead of throwing, which
            // is what makes the method return null.
            IDictionary<string, object> root = ser.DeserializeObject(json) as IDictionary<string, object>;
            if (root != null)
            {
                result = new MensurationHeightResult();

                result.Name = root.ContainsKey("name") ? root["name"] as string : "";
                result.SensorName = root.ContainsKey("sensorName") ? root["sensorName"] as string : "";

                // A height key holding a non-object, such as a bare number, is treated the same as
                // a missing key.
                IDictionary<string, object> heightRoot = root.ContainsKey("height") ? root["height"] as IDictionary<string, object> : null;
                if (heightRoot != null)
                {
                    LinearUncertaintyValue height = new LinearUncertaintyValue();

                    // The invariant culture keeps a numeric string such as "12.5" parsing
                    // identically under any current culture. Numbers the serializer produced as
                    // int or decimal are widened to double.
                    height.Value = heightRoot.ContainsKey("value") ? Convert.ToDouble(heightRoot["value"], CultureInfo.InvariantCulture) : Double.NaN;

                    height.DisplayValue = heightRoot.ContainsKey("displayValue") ? heightRoot["displayValue"] as string : string.Empty;

                    height.Uncertainty = heightRoot.ContainsKey("uncertainty") ? Convert.ToDouble(heightRoot["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN;

                    // A missing unit key passes an empty string, which matches no case and yields
                    // the esriMeters default.
                    height.LinearUnit = UncertaintyValueBase.StringToLinearUnit(heightRoot.ContainsKey("unit") ? heightRoot["unit"] as string : "", esriUnits.esriMeters);

                    result.Height = height;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Represents Length result 
    /// </summary>
    public sealed class MensurationLengthResult : MensurationResultBase
    {
        /// <summary>
        /// Gets distance
        /// </summary>
        public LinearUncertaintyValue Distance
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets azimuth angle
        /// </summary>
        public AngularUncertaintyValue AzimuthAngle
        {
            get;
            internal set;
        }

        /// <summary>
        /// Gets elevation angle
        /// </summary>
        public AngularUncertaintyValue ElevationAngle
        {
            get;
            internal set;
        }

        /// <summary>
        /// Distance, AzimuthAngle and ElevationAngle are read independently, so any of them may be
        /// null while the others are filled. Returns null only when the root is not a JSON object.
        /// </summary>
        internal static MensurationLengthResult FromJson(string json)
        {
            MensurationLengthResult result = null;

            JavaScriptSerializer ser = new JavaScriptSerializer();
            IDictionary<string, object> root = ser.DeserializeObject(json) as IDictionary<string, object>;
            if (root != null)
            {
                result = new MensurationLengthResult();

                result.Name = root.ContainsKey("name") ? root["name"] as string : "";
                result.SensorName = root.ContainsKey("sensorName") ? root["sensorName"] as string : "";

                // Distance is parsed like a height: a NaN for each missing number and esriMeters
                // when the unit is absent.
                IDictionary<string, object> distanceRoot = root.ContainsKey("distance") ? root["distance"] as IDictionary<string, object> : null;
                if (distanceRoot != null)
                {
                    LinearUncertaintyValue distance = new LinearUncertaintyValue();

                    distance.Value = distanceRoot.ContainsKey("value") ? Convert.ToDouble(distanceRoot["value"], CultureInfo.InvariantCulture) : Double.NaN;

                    distance.DisplayValue = distanceRoot.ContainsKey("displayValue") ? distanceRoot["displayValue"] as string : string.Empty;

                    distance.Uncertainty = distanceRoot.ContainsKey("uncertainty") ? Convert.ToDouble(distanceRoot["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN;

                    distance.LinearUnit = UncertaintyValueBase.StringToLinearUnit(distanceRoot.ContainsKey("unit") ? distanceRoot["unit"] as string : "", esriUnits.esriMeters);

                    result.Distance = distance;
                }

                // The two angle objects use the angular lookup, so their units expect esriDU names
                // rather than the linear esri names.
                IDictionary<string, object> azimuthAngleRoot = root.ContainsKey("azimuthAngle") ? root["azimuthAngle"] as IDictionary<string, object> : null;
                if (azimuthAngleRoot != null)
                {
                    AngularUncertaintyValue azimuthAngleValue = new AngularUncertaintyValue();

                    azimuthAngleValue.Value = azimuthAngleRoot.ContainsKey("value") ? Convert.ToDouble(azimuthAngleRoot["value"], CultureInfo.InvariantCulture) : Double.NaN;

                    azimuthAngleValue.DisplayValue = azimuthAngleRoot.ContainsKey("displayValue") ? azimuthAngleRoot["displayValue"] as string : string.Empty;

                    azimuthAngleValue.Uncertainty = azimuthAngleRoot.ContainsKey("uncertainty") ? Convert.ToDouble(azimuthAngleRoot["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN;

                    // DecimalDegrees is the fallback, so an azimuth reported with no unit key is
                    // treated as degrees.
                    azimuthAngleValue.AngularUnit = UncertaintyValueBase.StringToAngularUnit(azimuthAngleRoot.ContainsKey("unit") ? azimuthAngleRoot["unit"] as string : "", DirectionUnit.DecimalDegrees);

                    result.AzimuthAngle = azimuthAngleValue;
                }

                IDictionary<string, object> elevationAngleRoot = root.ContainsKey("elevationAngle") ? root["elevationAngle"] as IDictionary<string, object> : null;
                if (elevationAngleRoot != null)
                {
                    AngularUncertaintyValue elevationAngle = new AngularUncertaintyValue();

                    elevationAngle.Value = elevationAngleRoot.ContainsKey("value") ? Convert.ToDouble(elevationAngleRoot["value"], CultureInfo.InvariantCulture) : Double.NaN;

                    elevationAngle.DisplayValue = elevationAngleRoot.ContainsKey("displayValue") ? elevationAngleRoot["displayValue"] as string : string.Empty;

                    elevationAngle.Uncertainty = elevationAngleRoot.ContainsKey("uncertainty") ? Convert.ToDouble(elevationAngleRoot["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN;

                    // Same fallback as the azimuth: a missing or unrecognized unit becomes
                    // DecimalDegrees.
                    elevationAngle.AngularUnit = UncertaintyValueBase.StringToAngularUnit(elevationAngleRoot.ContainsKey("unit") ? elevationAngleRoot["unit"] as string : "", DirectionUnit.DecimalDegrees);

                    result.ElevationAngle = elevationAngle;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Represents Area result 
    /// </summary>
    public sealed class MensurationAreaResult : MensurationResultBase
    {
        /// <summary>
        /// Gets area
        /// </summary>
        public AreaUncertaintyValue Area
        {
            get;
            set;
        }

        /// <summary>
        /// Gets perimeter
        /// </summary>
        public LinearUncertaintyValue Perimeter
        {
            get;
            set;
        }

        /// <summary>
        /// Reads an optional area and an optional perimeter. Each is null when its key is missing
        /// or not an object, and the whole result is null when the root is not an object.
        /// </summary>
        internal static MensurationAreaResult FromJson(string json)
        {
            MensurationAreaResult result = null;

            JavaScriptSerializer ser = new JavaScriptSerializer();
            IDictionary<string, object> root = ser.DeserializeObject(json) as IDictionary<string, object>;
            if (root != null)
            {
                result = new MensurationAreaResult();

                result.Name = root.ContainsKey("name") ? root["name"] as string : "";
                result.SensorName = root.ContainsKey("sensorName") ? root["sensorName"] as string : "";

                IDictionary<string, object> areaRoot = root.ContainsKey("area") ? root["area"] as IDictionary<string, object> : null;
                if (areaRoot != null)
                {
                    AreaUncertaintyValue area = new AreaUncertaintyValue();

                    area.Value = areaRoot.ContainsKey("value") ? Convert.ToDouble(areaRoot["value"], CultureInfo.InvariantCulture) : Double.NaN;

                    area.DisplayValue = areaRoot.ContainsKey("displayValue") ? areaRoot["displayValue"] as string : string.Empty;

                    area.Uncertainty = areaRoot.ContainsKey("uncertainty") ? Convert.ToDouble(areaRoot["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN;

                    // Example: "esriAcres" gives Acres, while a misspelled name such as
                    // "esriSquareFoot" falls back to SquareMeters.
                    area.AreaUnit = UncertaintyValueBase.StringToAreaUnit(areaRoot.ContainsKey("unit") ? areaRoot["unit"] as string : "", AreaUnit.SquareMeters);

                    result.Area = area;
                }

                // The perimeter is a length, so it goes through the linear unit lookup with an
                // esriMeters fallback rather than through the area lookup.
                IDictionary<string, object> perimeterRoot = root.ContainsKey("perimeter") ? root["perimeter"] as IDictionary<string, object> : null;
                if (perimeterRoot != null)
                {
                    LinearUncertaintyValue perimeter = new LinearUncertaintyValue();

                    perimeter.Value = perimeterRoot.ContainsKey("value") ? Convert.ToDouble(perimeterRoot["value"], CultureInfo.InvariantCulture) : Double.NaN;

                    perimeter.DisplayValue = perimeterRoot.ContainsKey("displayValue") ? perimeterRoot["displayValue"] as string : string.Empty;

                    perimeter.Uncertainty = perimeterRoot.ContainsKey("uncertainty") ? Convert.ToDouble(perimeterRoot["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN;

                    perimeter.LinearUnit = UncertaintyValueBase.StringToLinearUnit(perimeterRoot.ContainsKey("unit") ? perimeterRoot["unit"] as string : "", esriUnits.esriMeters);

                    result.Perimeter = perimeter;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Represents Point result 
    /// </summary>
    public sealed class MensurationPointResult : MensurationResultBase
    {
        /// <summary>
        /// Gets result point
        /// </summary>
        public MapPoint Point
        {
            get;
            internal set;
        }

        /// <summary>
        /// Unlike the other results, no uncertainty or display value is read. Only the nested
        /// point.value object is turned into a geometry.
        /// </summary>
        internal static MensurationPointResult FromJson(string json)
        {
            MensurationPointResult result = null;

            JavaScriptSerializer ser = new JavaScriptSerializer();
            IDictionary<string, object> root = ser.DeserializeObject(json) as IDictionary<string, object>;
            if (root != null)
            {
                result = new MensurationPointResult();

                result.Name = root.ContainsKey("name") ? root["name"] as string : "";
                result.SensorName = root.ContainsKey("sensorName") ? root["sensorName"] as string : "";

                IDictionary<string, object> pointRoot = root.ContainsKey("point") ? root["point"] as IDictionary<string, object> : null;
                if (pointRoot != null)
                {
                    // The geometry sits one level down, under point.value; a point object without
                    // a value object leaves Point null.
                    IDictionary<string, object> valueRoot = pointRoot.ContainsKey("value") ? pointRoot["value"] as IDictionary<string, object> : null;
                    if (valueRoot != null)
                    {
                        // The as cast leaves Point null if the reader returns something other than
                        // a MapPoint.
                        result.Point = ArcGISJsonReader.GetGeometry(valueRoot, GeometryType.Point, null) as MapPoint;
                    }
                }
            }

            // Null here means the response root was not a JSON object. A non-null result can still
            // have a null Point.
            return result;
        }
    }
}
