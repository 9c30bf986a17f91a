/*
 * Lists layer states, from NotInitialized (the zero default) to Initialized or Failed.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum LayerStatus
    {
        NotInitialized,

        Initializing,

        Initialized,

        Failed
    }
}
