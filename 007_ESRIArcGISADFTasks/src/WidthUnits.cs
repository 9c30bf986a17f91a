/*
 * Units for a width measurement: inches or centimeters.
 */
namespace ESRI.ArcGIS.ADF.Tasks
{
  public enum WidthUnits
  {
    Inches = 0,
    Centimeters = 1
  }
}
