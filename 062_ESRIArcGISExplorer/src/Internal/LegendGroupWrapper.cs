/*
 * Holds a raw pointer to an unmanaged ILegendGroup interface for a managed wrapper; releasing it
 * through IDisposableWrapper clears the pointer and records disposal, and its descriptor is the
 * interface's type name.
 */
#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer.Mapping;
    using System.Reflection;

    #region Enumerator Members
    internal partial class LegendGroupWrapper : IDisposableWrapper
    {
        public unsafe LegendGroupWrapper()
        {
            _ptr = null;
        }
        #region Pointer access
        /// <summary>
        /// Null from construction until a pointer is set, and null again once OnReleased runs.
        /// </summary>
        private unsafe esriCarto.ILegendGroup* _ptr;
        private bool _disposed;
        #endregion
        #region IDisposableWrapper methods
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriCarto.ILegendGroup).Name;
        }
        #endregion
    }
    
    #endregion
}
#pragma warning restore 1591
