/*
 * Form group states: Collapsed is 0 and the default, Expanded is 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFormGroupState
{
    Collapsed = 0,
    Expanded = 1,
}
