/*
 * Names shape tool kinds; a default-initialized value reads as Arrow.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreShapeToolType
  {
      Arrow = 0,
      Ellipse = 1,
      Rectangle = 2,
      Triangle = 3,
  }
}
