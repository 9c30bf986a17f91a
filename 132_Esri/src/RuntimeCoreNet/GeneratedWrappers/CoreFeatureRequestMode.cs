/*
 * Feature request modes 0 to 3; Undefined is 0 and therefore the value an unset field holds.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureRequestMode
{
    Undefined = 0,
    OnInteractionCache = 1,
    OnInteractionNoCache = 2,
    ManualCache = 3,
}
