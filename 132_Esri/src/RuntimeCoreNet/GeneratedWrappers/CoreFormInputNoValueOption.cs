/*
 * Whether a form input shows or hides its no-value option; Show is 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFormInputNoValueOption
{
    Show = 0,
    Hide = 1,
}
