/*
 * Tags an item as portal or local, with Unknown at -1; a default-initialized value reads as
 * PortalItem.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreItemType
  {
      Unknown = -1,
      PortalItem = 0,
      LocalItem = 1,
  }
}
