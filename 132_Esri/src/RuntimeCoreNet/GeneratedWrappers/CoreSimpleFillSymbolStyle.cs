/*
 * Names fill styles; Null is 5 and Solid is 6, so a default-initialized value reads as
 * BackwardDiagonal.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSimpleFillSymbolStyle
  {
      BackwardDiagonal = 0,
      Cross = 1,
      DiagonalCross = 2,
      ForwardDiagonal = 3,
      Horizontal = 4,
      Null = 5,
      Solid = 6,
      Vertical = 7,
  }
}
