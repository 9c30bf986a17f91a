/*
 * Names selection modes; a default-initialized value reads as Add, not New.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSelectionMode
  {
      Add = 0,
      New = 1,
      Subtract = 2,
  }
}
