/*
 * Font weights where Normal is 1, so the zero default is Bold.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFontWeight
{
    Bold = 0,
    Normal = 1,
}
