//--------------------------------------------------------------------------------------
// Wrapper object for the native IRasterLayer interface
//--------------------------------------------------------------------------------------

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class RasterLayerHandle : IDisposableWrapper
    {
        /// <summary>
        /// The constructor starts this as null and OnReleased nulls it again, so null means no
        /// raster layer interface is held.
        /// </summary>
        private unsafe esriCarto.IRasterLayer* _ptr;
        private bool _disposed;

        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriCarto.IRasterLayer).Name;
        }

        public unsafe RasterLayerHandle()
        {
            _ptr = null;
        }

        /// <summary>
        /// Truth test of the handle: returns _safe_true while a pointer is held and _safe_false
        /// once it is null, for example after OnReleased.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe string op_Implicit()
        {
            if (_ptr != null)
                return msclr._detail_class._safe_true;
            return msclr._detail_class._safe_false;
        }

        /// <summary>
        /// Inverse of op_Implicit: true exactly when no interface pointer is held.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe bool op_LogicalNot()
        {
            return _ptr == null;
        }
    }
}
