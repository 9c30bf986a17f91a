/*
 * Declares one parameterless callback method that an implementer supplies on completion.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLTourPlaylistControl_CompletedCallback
    {
        void CompletedCallback();
    }
}
