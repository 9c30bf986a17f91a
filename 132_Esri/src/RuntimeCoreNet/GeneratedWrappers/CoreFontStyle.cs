/*
 * Font styles where Normal is 1, so the zero default is Italic.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFontStyle
{
    Italic = 0,
    Normal = 1,
    Oblique = 2,
}
