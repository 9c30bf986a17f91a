/*
 * Keeps a page size as name, height, width and unit fields that the designer edits through the
 * four attributed properties. The two hidden properties give the size in inches for layout code,
 * and ToString returns the name so that a list or editor shows it.
 */
using System;
using System.ComponentModel;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// A map size the print task offers: its name, height and width in its unit (inches or centimeters).
  /// </summary>
  [Serializable]
  public class WidthItem
  {
    /// <summary>
    /// Centimeters are divided by this to get inches, so 25.4 cm becomes 10 inches.
    /// </summary>
    private const double CentimetersPerInch = 2.54;

    private string name;
    private double sizeHeight;
    private double sizeWidth;
    private WidthUnits unit;

    /// <summary>
    /// These values match the DefaultValue attributes below: empty name, zero sizes, inches.
    /// </summary>
    public WidthItem() : this("", 0, 0, WidthUnits.Inches)
    {
    }

    /// <summary>
    /// Values are stored as given with no range check, so zero or negative sizes are kept.
    /// </summary>
    public WidthItem(string name, double sizeHeight, double sizeWidth, WidthUnits unit)
    {
      this.name = name;
      this.sizeHeight = sizeHeight;
      this.sizeWidth = sizeWidth;
      this.unit = unit;
    }

    [ResCategoryAttribute("PrintTaskWidthItemCategory")]
    [ResDescriptionAttribute("PrintTaskWidthItemNameDescription")]
    [DefaultValue("")]
    [NotifyParentProperty(true)]
    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    [ResCategoryAttribute("PrintTaskWidthItemCategory")]
    [ResDescriptionAttribute("PrintTaskWidthItemSizeHeightDescription")]
    [DefaultValue(0.0)]
    [NotifyParentProperty(true)]
    public double SizeHeight
    {
      get { return sizeHeight; }
      set { sizeHeight = value; }
    }

    [ResCategoryAttribute("PrintTaskWidthItemCategory")]
    [ResDescriptionAttribute("PrintTaskWidthItemSizeWidthDescription")]
    [DefaultValue(0.0)]
    [NotifyParentProperty(true)]
    public double SizeWidth
    {
      get { return sizeWidth; }
      set { sizeWidth = value; }
    }

    [ResCategoryAttribute("PrintTaskWidthItemCategory")]
    [ResDescriptionAttribute("PrintTaskWidthItemUnitDescription")]
    [DefaultValue(WidthUnits.Inches)]
    [NotifyParentProperty(true)]
    public WidthUnits Unit
    {
      get { return unit; }
      set { unit = value; }
    }

    /// <summary>
    /// Gets the height in inches.
    /// </summary>
    [Browsable(false)]
    public double HeightInInches
    {
      // Any unit other than Centimeters is returned as stored, so inches pass through unchanged.
      get { return unit == WidthUnits.Centimeters ? sizeHeight / CentimetersPerInch : sizeHeight; }
    }

    /// <summary>
    /// Gets the width in inches.
    /// </summary>
    [Browsable(false)]
    public double WidthInInches
    {
      get { return unit == WidthUnits.Centimeters ? sizeWidth / CentimetersPerInch : sizeWidth; }
    }

    public override string ToString()
    {
      return name;
    }
  }
}
