/*
 * Holds a native feature layer pointer and reports its state. The truth tests report whether a
 * pointer is held, OnReleased empties the handle, and GetDescriptor names the wrapped interface.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class FeatureLayerHandle : IDisposableWrapper
    {
        private unsafe esriCarto.IFeatureLayer* _ptr;
        private bool _disposed;

        /// <summary>
        /// Reachable only through IDisposableWrapper. It drops the pointer and marks the handle
        /// disposed once it has been released.
        /// </summary>
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            string retVal1;
#pragma warning disable SM0003 // Don't access unknown attributes
            retVal1 = typeof(esriCarto.IFeatureLayer).Name;
#pragma warning restore SM0003 // Don't access unknown attributes
            return retVal1;
        }

        public unsafe FeatureLayerHandle()
        {
            _ptr = null;
        }

        /// <summary>
        /// Returns one of two marker strings rather than a bool: the true marker while a pointer is
        /// held, and the false marker when the pointer is null.
        /// </summary>
        public unsafe string op_Implicit()
        {
            string retVal1;
            retVal1 = _ptr != null ? msclr._detail_class._safe_true : msclr._detail_class._safe_false;
            return retVal1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool op_LogicalNot()
        {
            bool retVal1;
            // Equivalent to _ptr == null, so it is true for an empty handle.
            retVal1 = (_ptr == null) != false;
            return retVal1;
        }

        public unsafe FeatureLayerHandle op_Assign(esriCarto.IFeatureLayer* _right)
        {
            // Returns the handle itself after the assignment, so assignments can be chained.
            this.Assign(_right);
            FeatureLayerHandle retVal1;
            retVal1 = this;
            return retVal1;
        }
    }
}
