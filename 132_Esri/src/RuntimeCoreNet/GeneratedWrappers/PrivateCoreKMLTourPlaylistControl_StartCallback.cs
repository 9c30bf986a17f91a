/*
 * Defines a parameterless void delegate type for the start callback.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal delegate void PrivateCoreKMLTourPlaylistControl_StartCallback();
}
