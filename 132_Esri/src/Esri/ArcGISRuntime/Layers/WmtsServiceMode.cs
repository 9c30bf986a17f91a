/*
 * Gives the WMTS request style: Kvp (zero, the default) or Rest.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum WmtsServiceMode
    {
        Kvp,
        Rest,
    }
}
