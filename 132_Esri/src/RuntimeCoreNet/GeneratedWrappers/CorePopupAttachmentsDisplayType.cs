/*
 * Names attachment display modes; a default-initialized value reads as List, not Auto.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePopupAttachmentsDisplayType
  {
      List = 0,
      Preview = 1,
      Auto = 2,
  }
}
