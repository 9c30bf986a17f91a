/*
 * Names where line markers go; a default-initialized value reads as Begin.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSimpleLineSymbolMarkerPlacement
  {
      Begin = 0,
      End = 1,
      BeginAndEnd = 2,
  }
}
