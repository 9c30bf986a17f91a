/*
 * Wraps a native map server pointer. It starts null, and OnReleased, reachable only through
 * IDisposableWrapper, clears it and sets the disposed flag.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using System.Runtime.CompilerServices;

    internal partial class MapServerHandle : IDisposableWrapper
    {
        private unsafe esriCarto.IMapServer* _ptr;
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
            // Yields the simple type name "IMapServer".
            retVal1 = typeof(esriCarto.IMapServer).Name;
#pragma warning restore SM0003 // Don't access unknown attributes
            return retVal1;
        }

        public unsafe MapServerHandle()
        {
            _ptr = null;
        }
    }
}
