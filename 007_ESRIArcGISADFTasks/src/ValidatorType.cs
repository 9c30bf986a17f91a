/*
 * Data types a validator can target: four numeric types and DateTime.
 */
namespace ESRI.ArcGIS.ADF.Tasks
{
  internal enum ValidatorType
  {
    Double = 0,
    Single = 1,
    Int32 = 2,
    Int16 = 3,
    DateTime = 4
  }
}
