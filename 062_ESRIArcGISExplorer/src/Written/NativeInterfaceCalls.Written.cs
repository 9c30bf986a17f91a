using ESRI.ArcGISExplorer.Internal;

// The native interface methods the managed code calls through a pointer: Release is the COM
// reference count; the other methods run in the GIS engine's native objects.

namespace esriGISClient
{
    internal unsafe partial struct IEnumWMSLayer
    {
        public uint Release()
        {
            fixed (IEnumWMSLayer* p = &this)
            {
                return NativeCom.Release(p);
            }
        }

        public int Next(IWMSLayerDescription** ppLayer)
        {
            throw NativeHalf.NotAvailable();
        }
    }

    internal unsafe partial struct IWMSLayerDescription
    {
        public uint Release()
        {
            fixed (IWMSLayerDescription* p = &this)
            {
                return NativeCom.Release(p);
            }
        }

        public int get_Layers(IEnumWMSLayer** ppLayers)
        {
            throw NativeHalf.NotAvailable();
        }
    }
}
