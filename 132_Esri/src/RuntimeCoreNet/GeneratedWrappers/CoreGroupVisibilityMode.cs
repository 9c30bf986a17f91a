/*
 * Group visibility modes: Independent 0, Inherited 1 and Exclusive 2.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGroupVisibilityMode
{
    Independent = 0,
    Inherited = 1,
    Exclusive = 2,
}
