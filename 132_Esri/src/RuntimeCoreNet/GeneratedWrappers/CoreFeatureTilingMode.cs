/*
 * Feature tiling modes, where EnabledWhenSupported is 0 and thus the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureTilingMode
{
    EnabledWhenSupported = 0,
    Disabled = 1,
    EnabledWithFullResolutionWhenSupported = 2,
}
