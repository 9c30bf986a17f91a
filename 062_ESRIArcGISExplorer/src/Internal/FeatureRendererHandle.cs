/*
 * Wraps a native feature renderer pointer for FeatureRenderer. The pointer starts null, and
 * OnReleased clears it again and sets the disposed flag.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using System.Runtime.CompilerServices;

    internal partial class FeatureRendererHandle : IDisposableWrapper
    {
        private unsafe esriCarto.IFeatureRenderer* _ptr;
        private bool _disposed;

        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            string retVal1;
#pragma warning disable SM0003 // Don't access unknown attributes
            // Yields the simple type name "IFeatureRenderer".
            retVal1 = typeof(esriCarto.IFeatureRenderer).Name;
#pragma warning restore SM0003 // Don't access unknown attributes
            return retVal1;
        }

        public unsafe FeatureRendererHandle()
        {
            _ptr = null;
        }
    }
}
