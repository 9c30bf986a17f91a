/*
 * Horizontal alignments where Left is 2, so the zero default is Center.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreHorizontalAlignment
{
    Center = 0,
    Justify = 1,
    Left = 2,
    Right = 3,
}
