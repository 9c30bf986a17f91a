/*
 * Tags the kind of id info, with Unknown at -1, so a default-initialized value reads as IdInfo
 * (0), not Unknown.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreIdInfoType
  {
      Unknown = -1,
      IdInfo = 0,
      MapServiceLayerIdInfo = 1,
      FeatureServiceLayerIdInfo = 2,
  }
}
