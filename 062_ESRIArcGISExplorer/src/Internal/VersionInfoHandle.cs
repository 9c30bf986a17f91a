//--------------------------------------------------------------------------------------
// Wrapper object for the native IVersionInfo interface
//--------------------------------------------------------------------------------------

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class VersionInfoHandle : IDisposableWrapper
    {
        /// <summary>
        /// Null until op_Assign supplies a pointer, and nulled again by OnReleased.
        /// </summary>
        private unsafe esriGeoDatabase.IVersionInfo* _ptr;
        private bool _disposed;

        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null; _disposed = true;
        }

        /// <summary>
        /// The descriptor is the simple type name of the native interface, IVersionInfo.
        /// </summary>
        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriGeoDatabase.IVersionInfo).Name;
        }

        public unsafe VersionInfoHandle()
        {
            _ptr = null;
        }

        /// <summary>
        /// Truth test of the handle: _safe_true while a pointer is held, _safe_false after
        /// construction or release.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe string op_Implicit()
        {
            if (_ptr != null)
                return msclr._detail_class._safe_true;
            return msclr._detail_class._safe_false;
        }

        /// <summary>
        /// Assignment from a raw IVersionInfo pointer; it returns this same handle, so the result
        /// can be used directly or chained.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public unsafe VersionInfoHandle op_Assign(esriGeoDatabase.IVersionInfo* right)
        {
            Assign(right);
            return this;
        }
    }
}
