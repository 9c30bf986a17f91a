/*
 * Delegate receiving the target position as a plain double value.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreKMLTourPlaylistControl_GoToDurationCallback(double seconds);
}
