/*
 * Lists input kinds with one bit each, so they combine by OR; All (0xff) includes every one.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum SceneInteractionInputs
    {
        None = 0,
        Keyboard = 0x1,
        Mouse = 0x2,
        Stylus = 0x4,
        Touch = 0x8,
        All = 0xff,
    }
}
