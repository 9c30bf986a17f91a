/*
 * Holds a snapping tolerance unit, either pixels or a map unit, and converts between its factory
 * code, its localized name and its localized plural name. The UnitCode and UnitName setters keep
 * UnitType, SpatialUnit and the private code and name fields in step. The pixel case is marked by
 * the Pixel constant as the code and a null SpatialUnit. Both getters also clear SpatialUnit
 * whenever UnitType is Pixels. UnitNamePlural checks SpatialUnit against the ten supported units
 * and otherwise falls back to UnitName.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client
{
  /// <summary>
  /// Translates snapping tolerance units between codes, names and plural names.
  /// </summary>
  public class SnappingUnitHelper
  {
    /// <summary>
    /// Stored as the code for the pixel case in place of a Unit factory code; it is not in
    /// acceptableUnits.
    /// </summary>
    public const int Pixel = 209101;

    /// <summary>
    /// Factory codes the UnitCode setter resolves; any other non-pixel code becomes Unit.Unknown.
    /// </summary>
    private List<int> acceptableUnits = new List<int>()
    {
      Unit.Centimeter.FactoryCode,
      Unit.Foot.FactoryCode,
      Unit.Degree.FactoryCode,
      Unit.Inch.FactoryCode,
      Unit.Kilometer.FactoryCode,
      Unit.Meter.FactoryCode,
      Unit.Mile.FactoryCode,
      Unit.Millimeter.FactoryCode,
      Unit.NauticalMile.FactoryCode,
      Unit.Yard.FactoryCode
    };
    private string unitname = string.Empty;
    private int unitcode = Unit.Unknown.FactoryCode;

    public SnappingUnitHelper()
    {
    }

    /// <summary>
    /// Leaves unitname empty, so UnitName returns an empty string for a map unit built this way
    /// until a setter runs.
    /// </summary>
    public SnappingUnitHelper(SnapToleranceUnits stu, Unit unit)
    {
      UnitType = stu;
      SpatialUnit = unit;
      unitcode = unit.FactoryCode;
    }

    public SnapToleranceUnits UnitType { get; set; }

    public Unit SpatialUnit { get; set; }

    public int UnitCode
    {
      get
      {
        // The getter has a side effect: it clears SpatialUnit for pixels.
        if (UnitType == SnapToleranceUnits.Pixels)
        {
          SpatialUnit = null;
          return Pixel;
        }
        return unitcode;
      }
      set
      {
        if (value == Pixel)
        {
          UnitType = SnapToleranceUnits.Pixels;
          SpatialUnit = null;
          unitname = Properties.Resources.Pixel;
          unitcode = Pixel;
          return;
        }

        // The setter assigns SpatialUnit for map units so UnitNamePlural can resolve the plural name.
        Unit unit = Unit.Unknown;
        // A code outside the list is stored as Unit.Unknown's code and name, not as the value
        // passed in.
        if (acceptableUnits.Contains(value))
          unit = Unit.GetUnit(value);

        unitcode = unit.FactoryCode;
        unitname = unit.UnitName;
        SpatialUnit = unit;
        UnitType = SnapToleranceUnits.MapUnits;
      }
    }

    public string UnitName
    {
      get
      {
        if (UnitType == SnapToleranceUnits.Pixels)
        {
          SpatialUnit = null;
          return Properties.Resources.Pixel;
        }
        return unitname;
      }
      set
      {
        // A null value throws here; the match is case-sensitive against the localized pixel name.
        if (string.Compare(value.ToString(), Properties.Resources.Pixel) == 0)
        {
          UnitType = SnapToleranceUnits.Pixels;
          SpatialUnit = null;
          unitname = value;
          unitcode = Pixel;
          return;
        }

        // Matches the localized singular names. A string that matches none of them is parsed as a
        // factory code, and non-numeric text throws from Convert.ToInt32.
        if (string.Compare(value, Properties.Resources.Centimeter) == 0)
          SpatialUnit = Unit.Centimeter;
        else if (string.Compare(value, Properties.Resources.Foot) == 0)
          SpatialUnit = Unit.Foot;
        else if (string.Compare(value, Properties.Resources.Degree) == 0)
          SpatialUnit = Unit.Degree;
        else if (string.Compare(value, Properties.Resources.Inch) == 0)
          SpatialUnit = Unit.Inch;
        else if (string.Compare(value, Properties.Resources.Kilometer) == 0)
          SpatialUnit = Unit.Kilometer;
        else if (string.Compare(value, Properties.Resources.Meter) == 0)
          SpatialUnit = Unit.Meter;
        else if (string.Compare(value, Properties.Resources.Mile) == 0)
          SpatialUnit = Unit.Mile;
        else if (string.Compare(value, Properties.Resources.Millimeter) == 0)
          SpatialUnit = Unit.Millimeter;
        else if (string.Compare(value, Properties.Resources.NauticalMile) == 0)
          SpatialUnit = Unit.NauticalMile;
        else if (string.Compare(value, Properties.Resources.Yard) == 0)
          SpatialUnit = Unit.Yard;
        else
          SpatialUnit = Unit.GetUnit(Convert.ToInt32(value));

        UnitType = SnapToleranceUnits.MapUnits;
        // Takes the name from SpatialUnit.ToString(), whereas the UnitCode setter uses UnitName.
        unitname = SpatialUnit.ToString();
        unitcode = SpatialUnit.FactoryCode;
      }
    }

    public string UnitNamePlural
    {
      get
      {
        if (UnitType == SnapToleranceUnits.Pixels)
          return Properties.Resources.Pixels;
        if (SpatialUnit == Unit.Centimeter)
          return Properties.Resources.Centimeters;
        if (SpatialUnit == Unit.Degree)
          return Properties.Resources.Degrees;
        if (SpatialUnit == Unit.Foot)
          return Properties.Resources.Feet;
        if (SpatialUnit == Unit.Inch)
          return Properties.Resources.Inches;
        if (SpatialUnit == Unit.Kilometer)
          return Properties.Resources.Kilometers;
        if (SpatialUnit == Unit.Meter)
          return Properties.Resources.Meters;
        if (SpatialUnit == Unit.Mile)
          return Properties.Resources.Miles;
        if (SpatialUnit == Unit.Millimeter)
          return Properties.Resources.Millimeters;
        if (SpatialUnit == Unit.NauticalMile)
          return Properties.Resources.NauticalMiles;
        if (SpatialUnit == Unit.Yard)
          return Properties.Resources.Yards;
        // Units outside the ten, including Unit.Unknown, return the singular name.
        return UnitName;
      }
    }
  }
}
