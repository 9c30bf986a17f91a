/*
 * Delegate receiving the total duration as a plain double value.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreKMLTourPlaylistControl_TotalDurationChangedCallback(double totalDuration);
}
