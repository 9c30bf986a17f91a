/*
 * Input validation choices: none, a value range, or a regular expression.
 */
namespace ESRI.ArcGIS.ADF.Tasks
{
  public enum InputValidationMode
  {
    None = 0,
    Range = 1,
    RegularExpression = 2
  }
}
