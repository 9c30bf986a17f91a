/*
 * Names where a stack separator breaks; its codes match CoreLabelStackBreakPosition one for one,
 * but the two types need an explicit cast between them.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelStackSeparatorBreakPosition
  {
      Automatic = 0,
      After = 1,
      Before = 2,
  }
}
