/*
 * Wraps the native simple renderer pointer used by SimpleRenderer. It starts null, is cleared with
 * the disposed flag set on release, and op_LogicalNot lets callers test for an empty handle.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class SimpleRendererHandle : IDisposableWrapper
    {
        private unsafe esriCarto.ISimpleRenderer* _ptr;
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
            // Yields the simple type name "ISimpleRenderer".
            retVal1 = typeof(esriCarto.ISimpleRenderer).Name;
#pragma warning restore SM0003 // Don't access unknown attributes
            return retVal1;
        }

        public unsafe SimpleRendererHandle()
        {
            _ptr = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_LogicalNot()
        {
            bool retVal1;
            // Same as _ptr == null, so it returns true before any pointer is assigned and again
            // after release.
            retVal1 = (_ptr == null) != false;
            return retVal1;
        }
    }
}
