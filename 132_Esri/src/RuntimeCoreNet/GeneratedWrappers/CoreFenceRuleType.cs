/*
 * Fence rule kinds Enter 0, Exit 1 and EnterOrExit 2; this is not a flags enum, so they are not
 * combined.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFenceRuleType
{
    Enter = 0,
    Exit = 1,
    EnterOrExit = 2,
}
