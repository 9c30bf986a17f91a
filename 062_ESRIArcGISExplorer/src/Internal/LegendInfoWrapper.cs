/*
 * Wraps a raw pointer to an unmanaged ILegendInfo interface that starts null; the ! operator tests
 * for that null, and an IDisposableWrapper release clears the pointer and marks the wrapper
 * disposed.
 */
#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer.Mapping;
    using System.Reflection;

    #region Enumerator Members
    internal partial class LegendInfoWrapper : IDisposableWrapper
    {
        public unsafe LegendInfoWrapper()
        {
            _ptr = null;
        }
        #region Pointer access
        private unsafe esriCarto.ILegendInfo* _ptr;
        private bool _disposed;

        /// <summary>
        /// Returns true while no interface is held, for example right after construction or after
        /// OnReleased has run.
        /// </summary>
        public static unsafe bool operator !(LegendInfoWrapper wrapper)
        {
            return wrapper._ptr == null;
        }
        #endregion
        #region IDisposableWrapper methods
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriCarto.ILegendInfo).Name;
        }
        #endregion
    }
    
    #endregion
}
#pragma warning restore 1591
