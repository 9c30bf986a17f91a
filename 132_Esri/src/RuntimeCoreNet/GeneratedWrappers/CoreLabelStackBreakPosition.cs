/*
 * Names where a label stack breaks; a default-initialized value reads as Automatic, followed by
 * After (1) and Before (2).
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelStackBreakPosition
  {
      Automatic = 0,
      After = 1,
      Before = 2,
  }
}
