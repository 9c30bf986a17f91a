/*
 * Feature service session kinds: Transient is 0 and the default, Persistent is 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureServiceSessionType
{
    Transient = 0,
    Persistent = 1,
}
