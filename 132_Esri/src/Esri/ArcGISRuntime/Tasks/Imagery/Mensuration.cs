using Esri.ArcGISRuntime.Geometry;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Esri.ArcGISRuntime.Tasks.Imagery
{
    /// <summary>
    /// A light weighted model that contains the Value and Uncertainty gotten from Mensuration.
    /// </summary>
    public abstract class UncertaintyValueBase
    {
        /// <summary>
        /// Internal, so only the types in this assembly can derive from it.
        /// </summary>
        internal UncertaintyValueBase() { }

        /// <summary>
        /// Gets the value of the measured linear unit
        /// </summary>
        public double Value { get; internal set; }

        /// <summary>
        /// Gets the uncertainty of the measured linear unit
        /// </summary>
        public double Uncertainty { get; internal set; }

        /// <summary>
        /// Gets the localized value of to the client.
        /// </summary>
        public string DisplayValue { get; internal set; }


        /// <summary>
        /// Unknown, empty or null unit strings fall back to the given default instead of failing.
        /// </summary>
        internal static LinearUnit StringToLinearUnit(string s, LinearUnit defaultUnit)
        {
            return Internal.ArcGISJsonWriter.EsriStringToLinearUnit(s) ?? defaultUnit;
        }

        /// <summary>
        /// Only the exact service names below are recognised; the match is case-sensitive, and
        /// anything else, null included, returns the default unit.
        /// </summary>
        internal static AreaUnit StringToAreaUnit(string s, AreaUnit defaultUnit)
        {
            switch (s)
            {
                case "esriSquareInches":
                    return AreaUnits.SquareInches;
                case "esriSquareFeet":
                    return AreaUnits.SquareFeet;
                case "esriSquareYards":
                    return AreaUnits.SquareYards;
                case "esriAcres":
                    return AreaUnits.Acres;
                case "esriSquareMiles":
                    return AreaUnits.SquareMiles;
                case "esriSquareMillimeters":
                    return AreaUnits.SquareMillimeters;
                case "esriSquareCentimeters":
                    return AreaUnits.SquareCentimeters;
                case "esriSquareDecimeters":
                    return AreaUnits.SquareDecimeters;
                case "esriSquareMeters":
                    return AreaUnits.SquareMeters;
                case "esriAres":
                    return AreaUnits.Ares;
                case "esriHectares":
                    return AreaUnits.Hectares;
                case "esriSquareKilometers":
                    return AreaUnits.SquareKilometers;
                default:
                    return defaultUnit;
            }
        }

        /// <summary>
        /// Only radians and decimal degrees are recognised; every other unit string maps to the
        /// default.
        /// </summary>
        internal static AngularUnit StringToAngularUnit(string s, AngularUnit defaultUnit)
        {
            switch (s)
            {
                case "esriDURadians":
                    return AngularUnits.Radians;
                case "esriDUDecimalDegrees":
                    return AngularUnits.Degrees;
                default:
                    return defaultUnit;
            }
        }

    }

        /// <summary>
    /// Defines a light weighted model that contains value and its uncertainty in Angle unit.
    /// </summary>
    public sealed class AngularUncertaintyValue : UncertaintyValueBase
    {
        AngularUncertaintyValue() { }

        /// <summary>
        /// Gets the <see cref="Esri.ArcGISRuntime.Geometry.AngularUnit"/> where the value is measured.
        /// </summary>
        public AngularUnit AngularUnit { get; private set; }

        internal static AngularUncertaintyValue FromDictioanry(IDictionary<string, object> dict)
        {
            // A missing sub-object in the result gives a null value object, not one filled with
            // NaN.
            if (dict == null)
                return null;

            // Numbers are read with the invariant culture, so "1.5" parses the same on any locale;
            // missing numbers are NaN and a missing unit means degrees.
            return new AngularUncertaintyValue()
            {
                Value = dict.ContainsKey("value") ? Convert.ToDouble(dict["value"], CultureInfo.InvariantCulture) : Double.NaN,
                DisplayValue = dict.ContainsKey("displayValue") ? dict["displayValue"] as string : String.Empty,
                Uncertainty = dict.ContainsKey("uncertainty") ? Convert.ToDouble(dict["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN,
                AngularUnit = StringToAngularUnit(dict.ContainsKey("unit") ? dict["unit"] as string : "", AngularUnits.Degrees),
            };
        }
    }

    /// <summary>
    /// Defines a light weighted model that contains value and its uncertainty in Area unit.
    /// </summary>
    public sealed class AreaUncertaintyValue : UncertaintyValueBase
    {
        AreaUncertaintyValue() { }

        /// <summary>
        /// Gets the <see cref="Esri.ArcGISRuntime.Geometry.AreaUnit"/> where the value is measured.
        /// </summary>
        public AreaUnit AreaUnit { get; private set; }

        internal static AreaUncertaintyValue FromDictioanry(IDictionary<string, object> dict)
        {
            if (dict == null)
                return null;

            // Missing numbers become NaN, a missing display value becomes an empty string, and a
            // missing or unknown unit means square meters.
            return new AreaUncertaintyValue()
            {
                Value = dict.ContainsKey("value") ? Convert.ToDouble(dict["value"], CultureInfo.InvariantCulture) : Double.NaN,
                DisplayValue = dict.ContainsKey("displayValue") ? dict["displayValue"] as string : String.Empty,
                Uncertainty = dict.ContainsKey("uncertainty") ? Convert.ToDouble(dict["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN,
                AreaUnit = StringToAreaUnit(dict.ContainsKey("unit") ? dict["unit"] as string : "", AreaUnits.SquareMeters),
            };
        }
    }

    /// <summary>
    /// Defines a light weighted model that contains value and its uncertainty in Linear unit.
    /// </summary>
    public sealed class LinearUncertaintyValue : UncertaintyValueBase
    {
        LinearUncertaintyValue() { }

        /// <summary>
        /// Gets the <see cref="Esri.ArcGISRuntime.Geometry.LinearUnit"/> where the value is measured.
        /// </summary>
        public LinearUnit LinearUnit { get; private set; }

        internal static LinearUncertaintyValue FromDictioanry(IDictionary<string, object> dict)
        {
            if (dict == null)
                return null;

            // Missing numbers become NaN and a missing or unknown unit means meters.
            return new LinearUncertaintyValue()
            {
                Value = dict.ContainsKey("value") ? Convert.ToDouble(dict["value"], CultureInfo.InvariantCulture) : Double.NaN,
                DisplayValue = dict.ContainsKey("displayValue") ? dict["displayValue"] as string : String.Empty,
                Uncertainty = dict.ContainsKey("uncertainty") ? Convert.ToDouble(dict["uncertainty"], CultureInfo.InvariantCulture) : Double.NaN,
                LinearUnit = StringToLinearUnit(dict.ContainsKey("unit") ? dict["unit"] as string : "", LinearUnits.Meters),
            };
        }
    }


}
