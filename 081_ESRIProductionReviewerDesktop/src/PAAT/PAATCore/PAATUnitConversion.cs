/*
 * Converts between linear units for the reviewer tools. It maps localized unit names and spatial
 * references to esriUnits values, gives a metres-per-unit factor for each value, and rescales a
 * length from one unit to another by way of metres. LookupUnitCode supplies the unit for the
 * spatial-reference overloads. The elevation methods use a vertical coordinate system's own factor
 * when one is present and otherwise fall back to the horizontal unit. All members are static, and
 * the static constructor fills the list of selectable unit names before first use.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Reviewer.Desktop.Properties;

namespace ESRI.Production.Reviewer.Desktop.PAAT.PAATCore
{
	public class PAATUnitConversion
	{
        /// <summary>
        /// Localized display names for the eight linear units offered for selection, in the order
        /// the static constructor adds them. The list leaves out the unknown and degree names,
        /// which GetEsriUnitsEnumValue also accepts.
        /// </summary>
        public static List<string> SupportedUnits = null;

        public static readonly double PI = 3.1415926535897932385;

        /// <summary>
        /// Multiplier from degrees to radians, so Deg2Rad(180) gives 180*PI/180 = PI; _180PI is its
        /// inverse for Rad2Deg.
        /// </summary>
        public static readonly double PI180 = (PI/180.0);

		public static readonly double _180PI = (180.0/PI);
		
		static PAATUnitConversion() 
		{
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

		/// <summary>
		/// Private so the class cannot be instantiated; it is used only through its static members.
		/// </summary>
		private PAATUnitConversion()
		{
		}

		public static double Deg2Rad(double degrees)
		{
			return (degrees*PI180);
		}

		public static double Rad2Deg(double radians)
		{
			return (radians*_180PI);
		}

        /// <summary>
        /// Tests the name case-insensitively against each resource unit name in turn and returns
        /// the first match. A name that matches none of them keeps the initial esriUnknownUnits.
        /// </summary>
        public static esriUnits GetEsriUnitsEnumValue(string unitName)
        {
            esriUnits returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriUnknownUnits");
            if (String.Compare(unitName, Resources.PAATUnitsUnknown, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriUnknownUnits");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsInches, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriInches");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsFeet, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriFeet");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsYards, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriYards");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsMiles, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMiles");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsMM, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMillimeters");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsCM, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriCentimeters");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsMeters, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriMeters");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsKM, true) == 0)
            {
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriKilometers");
            }
            else if (String.Compare(unitName, Resources.PAATUnitsDegrees, true) == 0)
            {
                // Degrees are accepted here even though SupportedUnits does not list them.
                returnVal = (esriUnits)Enum.Parse(typeof(esriUnits), "esriDecimalDegrees");
            }
            
            return returnVal;
        }

		/// <summary>
		/// Resolves the linear unit of a spatial reference. A geographic system always reports
		/// decimal degrees, without its angular unit being examined. A null reference, or one that
		/// is neither geographic nor projected, reports esriUnknownUnits because both casts yield
		/// null.
		/// </summary>
		public static esriUnits LookupUnitCode(ISpatialReference sref)
		{
		    IGeographicCoordinateSystem geoCs = sref as IGeographicCoordinateSystem;
            if (geoCs != null)
			{
			    return esriUnits.esriDecimalDegrees;
			}

		    IProjectedCoordinateSystem pcs = sref as IProjectedCoordinateSystem;
            if (pcs == null)
            {
                return esriUnits.esriUnknownUnits;
            }
            // Stays unknown for any factory code not listed below, and for a custom unit whose
            // factor matches none of the tested values.
            esriUnits unitCode = esriUnits.esriUnknownUnits;

            ISpatialReferenceInfo sri = pcs.CoordinateUnit;
            int unitFactoryCode = sri.FactoryCode;
            // Metres per coordinate unit; it is consulted only when the factory code is 0.
            double conversionFactor2Meters = pcs.CoordinateUnit.ConversionFactor;

            // factory codes of the linear unit of the coordinate system
            switch (unitFactoryCode)
            {
                // Each group of factory codes collapses onto one esriUnits value. For these codes
                // the coordinate unit's own factor is ignored, and the metre factor later comes
                // from ConversionFactorToMeters.
                case 9001:
                case 9031:
                    unitCode = esriUnits.esriMeters;
                    break;

                case 9002:
                case 9003:
                case 9004:
                case 9005:
                case 9006:
                case 9041:
                case 9051:
                case 9061:
                case 9070:
                case 9080:
                case 9081:
                case 9082:
                case 9083:
                case 9094:
                case 9095:
                    unitCode = esriUnits.esriFeet;
                    break;

                case 9012:
                case 9013:
                case 9037:
                case 9040:
                case 9050:
                case 9060:
                case 9084:
                case 9085:
                case 9086:
                case 9087:
                case 109001:
                case 109002:
                    unitCode = esriUnits.esriYards;
                    break;

                case 9030:
                case 109012:
                case 109013:
                    unitCode = esriUnits.esriNauticalMiles;
                    break;

                case 9035:
                case 9093:
                    unitCode = esriUnits.esriMiles;
                    break;

                case 9036:
                    unitCode = esriUnits.esriKilometers;
                    break;

                case 109005:
                    unitCode = esriUnits.esriDecimeters;
                    break;

                case 109006:
                    unitCode = esriUnits.esriCentimeters;
                    break;

                case 109007:
                    unitCode = esriUnits.esriMillimeters;
                    break;

                case 109008:
                case 109009:
                    unitCode = esriUnits.esriInches;
                    break;

                case 9102:
                    unitCode = esriUnits.esriDecimalDegrees;
                    break;

                // Factors are compared exactly, so a custom unit of 1000.0 m becomes kilometres,
                // while one of 0.3048 m matches nothing and stays unknown.
                case 0:
                    // a custom unit, so we use the conversion factor from the coordinate unit
                    if (conversionFactor2Meters == 1000.0)
                    {
                        unitCode = esriUnits.esriKilometers;
                    }
                    else if (conversionFactor2Meters == 0.001)
                    {
                        unitCode = esriUnits.esriMillimeters;
                    }
                    else if (conversionFactor2Meters == 0.01)
                    {
                        unitCode = esriUnits.esriCentimeters;
                    }
                    else if (conversionFactor2Meters == 0.1)
                    {
                        unitCode = esriUnits.esriDecimeters;
                    }
                    else if (conversionFactor2Meters == 1.0)
                    {
                        unitCode = esriUnits.esriMeters;
                    }
                    break;

                default:
                    break;
            }

            return (unitCode);
        }

		/// <summary>
		/// Returns metres per one input unit. Units without a branch, such as unknown, fall
		/// through to 1.0, so they are treated as metres.
		/// </summary>
		public static double ConversionFactorToMeters(esriUnits unitsIn)
		{
			// Each branch gives metres per unit. Feet are 12 inches of 0.0254 m, giving 0.3048;
			// yards give 0.9144; and miles, at 63360 inches, give 1609.344.
			double returnVal = 1.0;
			if (unitsIn == esriUnits.esriInches)
			{
				returnVal = 0.0254;
			}
			else if (unitsIn == esriUnits.esriFeet)
			{
				returnVal = 12.0*0.0254;
			}
			else if (unitsIn == esriUnits.esriYards)
			{
				returnVal = 36.0*0.0254;
			}
			else if (unitsIn == esriUnits.esriMiles)
			{
				returnVal = 63360.0*0.0254;
			}
			else if (unitsIn == esriUnits.esriMillimeters)
			{
				returnVal = 0.001;
			}
			else if (unitsIn == esriUnits.esriCentimeters)
			{
				returnVal = 0.01;
			}
			else if (unitsIn == esriUnits.esriDecimeters)
			{
				returnVal = 0.1;
			}
			else if (unitsIn == esriUnits.esriNauticalMiles)
			{
				returnVal = 1852.0;
			}
			else if (unitsIn == esriUnits.esriMeters)
			{
				returnVal = 1.0;
			}
			else  if (unitsIn == esriUnits.esriKilometers)
			{
				returnVal = 1000.0;
			}
			else  if (unitsIn == esriUnits.esriDecimalDegrees)
			{
				// A single fixed length per degree, applied the same way at every latitude.
				returnVal = 111194.0; //111.1940 km per degree
			}

			return (returnVal);
		}

		/// <summary>
		/// Shortcut for spatial references; a unit that cannot be resolved gets 1.0 through the
		/// fallback above.
		/// </summary>
		public static double ConversionFactorToMeters(ISpatialReference sr)
		{
			return(ConversionFactorToMeters(LookupUnitCode(sr)));
		}

		/// <summary>
		/// Returns metres per elevation unit, using the vertical coordinate system's factor when
		/// one is set and otherwise the horizontal linear unit's factor. The reference must
		/// implement ISpatialReference3, or the cast throws InvalidCastException.
		/// </summary>
		public static double ElevationConversionFactorToMeters(ISpatialReference sr)
		{
			IVerticalCoordinateSystem vrtSys = ((ISpatialReference3)sr).VerticalCoordinateSystem;
			if (vrtSys == null)
			{
				return(ConversionFactorToMeters(LookupUnitCode(sr)));
			}

			return(vrtSys.CoordinateUnit.ConversionFactor);
		}

		/// <summary>
		/// Inverse of ElevationConversionFactorToMeters, giving elevation units per metre. A
		/// feet-based reference with no vertical system returns 1/0.3048, about 3.2808.
		/// </summary>
		public static double ElevationConversionFactorFromMeters(ISpatialReference sr)
		{
			IVerticalCoordinateSystem vrtSys = ((ISpatialReference3)sr).VerticalCoordinateSystem;
			if (vrtSys != null)
			{
				return (1.0/(vrtSys.CoordinateUnit.ConversionFactor));
			}

			esriUnits unitsIn = LookupUnitCode(sr);
			return (1.0/ConversionFactorToMeters(unitsIn));
		}

		/// <summary>
		/// Multiplies val by the metres-per-unit factor of unitsIn, then by the units-per-metre
		/// factor of unitsOut. For example, 10 feet gives 10*0.3048 = 3.048 m, and in inches
		/// 3.048*39.370079 ≈ 120.0. Degrees are rejected on either side before the equality
		/// shortcut, so degrees to degrees also throws.
		/// </summary>
		public static double ConvertUnits(esriUnits unitsIn, esriUnits unitsOut, double val)
		{
			double outMulti = 1.0;		// in is already in meters

			if (unitsIn == esriUnits.esriDecimalDegrees || unitsOut == esriUnits.esriDecimalDegrees)
			{
				throw new ApplicationException("Invalid units for input or output. esriDecimalDegrees cannot be used");			
			}
			// Identical units return val untouched, with no rounding from a round trip through
			// metres.
			if (unitsIn == unitsOut)
			{
				return(val);
			}

			// get the convert to meter factor
			double meterFactor = PAATUnitConversion.ConversionFactorToMeters(unitsIn);

			// convert to meters
			outMulti = val*meterFactor;
			// Reset so that an output unit without a branch below, such as unknown, leaves the
			// result in metres.
			meterFactor = 1.0;
            
			// now convert from partial meter to output type
			if (unitsOut == esriUnits.esriInches)
			{
				// Inches per metre; the feet, yards and miles factors divide it by the number of
				// inches in each unit.
				meterFactor = 39.370079;
			}
			else if (unitsOut == esriUnits.esriFeet)
			{
				meterFactor = 39.370079/12.0;
			}
			else if (unitsOut == esriUnits.esriYards)
			{
				meterFactor = 39.370079/36.0;
			}
			else if (unitsOut == esriUnits.esriMiles)
			{
				meterFactor = 39.370079/63360.0;
			}
			else if (unitsOut == esriUnits.esriMillimeters)
			{
				meterFactor = 1000.0;
			}
			else if (unitsOut == esriUnits.esriCentimeters)
			{
				meterFactor = 100.0;
			}
			else if (unitsOut == esriUnits.esriDecimeters)
			{
				meterFactor = 10.0;
			}
			else if (unitsOut == esriUnits.esriNauticalMiles)
			{
				meterFactor = 1.0/1852.0;
			}
			else if (unitsOut == esriUnits.esriMeters)
			{
				meterFactor = 1.0;
			}
			else if (unitsOut == esriUnits.esriKilometers)
			{
				meterFactor = 1.0/1000.0;
			}

			// now convert from meters to output
			val = (outMulti*meterFactor);

			return(val);
		}
	}
}
