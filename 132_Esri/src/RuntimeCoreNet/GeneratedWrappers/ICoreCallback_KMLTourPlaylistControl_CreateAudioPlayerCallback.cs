/*
 * Declares a callback receiving the URL as a wrapped CoreString value.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLTourPlaylistControl_CreateAudioPlayerCallback
    {
        void CreateAudioPlayerCallback(CoreString uRL);
    }
}
