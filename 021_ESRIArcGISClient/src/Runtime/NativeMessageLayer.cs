using System;
using ESRI.ArcGIS.Client.AdvancedSymbology;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// The native counterpart of a message layer: wraps the native graphics layer the message
    /// processor created.
    /// </summary>
    internal class NativeMessageLayer : NativeLayer
    {
        private readonly MessageLayer owner;

        public NativeMessageLayer(MessageLayer layer)
            : base(layer)
        {
            owner = layer;
        }

        public override bool Initialize()
        {
            if (owner.NativeGraphicsLayerPointer == IntPtr.Zero)
                return false;
            SetCommonProperties(owner.NativeGraphicsLayerPointer);
            return true;
        }

        public override void Refresh()
        {
        }
    }
}
