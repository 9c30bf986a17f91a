/*
 * Names KML list item behaviors, with Unknown at -1; a default-initialized value reads as Check.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLListItemType
  {
      Unknown = -1,
      Check = 0,
      RadioFolder = 1,
      CheckHideChildren = 2,
      CheckOffOnly = 3,
  }
}
