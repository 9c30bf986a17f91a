/*
 * Declares a callback receiving the target position as double seconds.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLTourPlaylistControl_GoToDurationCallback
    {
        void GoToDurationCallback(double seconds);
    }
}
