/*
 * Layer query options: All 0, None 1, UseFilter 2; None is not the zero default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGenerateLayerQueryOption
{
    All = 0,
    None = 1,
    UseFilter = 2,
}
