/*
 * Declares one parameterless callback method for fetching the end position.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLAudioPlayer_FetchEndPositionCallback
    {
        void FetchEndPositionCallback();
    }
}
