/*
 * Font decorations where None is 1, so default(CoreFontDecoration) is LineThrough.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFontDecoration
{
    LineThrough = 0,
    None = 1,
    Underline = 2,
}
