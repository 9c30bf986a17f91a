/*
 * Declares a callback receiving the current duration as a double.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLTourPlaylistControl_CurrentDurationChangedCallback
    {
        void CurrentDurationChangedCallback(double currentDuration);
    }
}
