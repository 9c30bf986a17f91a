/*
 * Declares a callback taking a wrapped KML node and a visibility flag.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal interface ICoreCallback_KMLDataset_OnKMLBalloonPopupEvent
    {
        void OnKMLBalloonPopupEvent(CoreKMLNode eventTarget, bool balloonVisibility);
    }
}
