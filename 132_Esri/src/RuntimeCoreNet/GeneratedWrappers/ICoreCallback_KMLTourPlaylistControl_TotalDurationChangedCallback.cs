/*
 * Declares a callback receiving the total duration as a double.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLTourPlaylistControl_TotalDurationChangedCallback
    {
        void TotalDurationChangedCallback(double totalDuration);
    }
}
