using System;
using ESRI.ArcGIS.Client.AdvancedSymbology;
using ESRI.ArcGIS.Client.Runtime;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// The native counterpart of a hydrographic S-57 layer; the cells are added to it by the
    /// layer.
    /// </summary>
    internal class NativeS57Layer : NativeLayer
    {
        private readonly HydrographicS57Layer owner;

        public NativeS57Layer(HydrographicS57Layer layer)
            : base(layer)
        {
            owner = layer;
        }

        public override bool Initialize()
        {
            IntPtr pLayer;
            bool result = NativeS57LayerMethods.S57LayerCreate(out pLayer);
            if (result)
                SetCommonProperties(pLayer);
            return result;
        }

        public override void Refresh()
        {
            using (Lock)
            {
                if (NativeLayerPointer != IntPtr.Zero)
                    NativeS57LayerMethods.S57SetRedrawFlag(NativeLayerPointer);
            }
        }
    }
}
