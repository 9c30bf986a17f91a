/*
 * Names service area polygon detail levels; a default-initialized value reads as Generalized.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreServiceAreaPolygonDetail
  {
      Generalized = 0,
      Standard = 1,
      High = 2,
  }
}
