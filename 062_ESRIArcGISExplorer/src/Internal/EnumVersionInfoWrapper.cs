//--------------------------------------------------------------------------------------
// Wrapper object for the native IEnumVersionInfo interface
//--------------------------------------------------------------------------------------

namespace ESRI.ArcGISExplorer.Internal
{
    internal partial class EnumVersionInfoWrapper : IDisposableWrapper
    {
        /// <summary>
        /// Native interface pointer held by this wrapper; the constructor passes it to Assign, and
        /// OnReleased nulls it again.
        /// </summary>
        private unsafe esriGeoDatabase.IEnumVersionInfo* _ptr;
        private bool _disposed;

        /// <summary>
        /// Reachable only through IDisposableWrapper; it clears the pointer and sets _disposed
        /// together, so the wrapper no longer refers to the released native object.
        /// </summary>
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null; _disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriGeoDatabase.IEnumVersionInfo).Name;
        }

        public unsafe EnumVersionInfoWrapper(esriGeoDatabase.IEnumVersionInfo* p)
        {
            Assign(p);
        }
    }
}
