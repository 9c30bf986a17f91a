/*
 * Declares one parameterless callback method that an implementer supplies for start.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLTourPlaylistControl_StartCallback
    {
        void StartCallback();
    }
}
