/*
 * Tags service kinds, with Unknown at -1; a default-initialized value reads as FeatureService.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreServiceType
  {
      Unknown = -1,
      FeatureService = 0,
      ImageService = 1,
      MapService = 2,
  }
}
