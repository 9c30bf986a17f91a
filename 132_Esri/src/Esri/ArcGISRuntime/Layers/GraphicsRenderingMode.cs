/*
 * Gives the graphics rendering mode, Dynamic or Static; Dynamic is the zero default.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum GraphicsRenderingMode
    {
        Dynamic,

        Static
    }
}
