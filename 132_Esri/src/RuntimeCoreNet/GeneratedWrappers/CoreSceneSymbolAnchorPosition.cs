/*
 * Names scene symbol anchor positions; a default-initialized value reads as Top.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSceneSymbolAnchorPosition
  {
      Top = 0,
      Bottom = 1,
      Center = 2,
      Origin = 3,
  }
}
