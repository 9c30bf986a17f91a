/*
 * Names where indoor positioning data comes from; a default-initialized value reads as
 * Geodatabase.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreIndoorPositioningDataOrigin
  {
      Geodatabase = 0,
      PositioningTable = 1,
      ServiceGeodatabase = 2,
  }
}
