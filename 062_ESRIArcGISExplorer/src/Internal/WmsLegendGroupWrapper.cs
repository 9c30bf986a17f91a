/*
 * Holds a raw pointer to an unmanaged IWMSLegendGroup interface that starts null; an
 * IDisposableWrapper release clears it and sets the disposed flag, and the descriptor reports that
 * interface's type name.
 */
#pragma warning disable 1591
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer.Mapping;
    using System.Reflection;

    #region Enumerator Members
    internal partial class WmsLegendGroupWrapper : IDisposableWrapper
    {
        public unsafe WmsLegendGroupWrapper()
        {
            _ptr = null;
        }
        #region Pointer access
        private unsafe esriCarto.IWMSLegendGroup* _ptr;
        private bool _disposed;
        #endregion
        #region IDisposableWrapper methods
        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            // Set together with the null pointer, so both fields record that a release happened.
            _disposed = true;
        }
        string IDisposableWrapper.GetDescriptor()
        {
            return typeof(esriCarto.IWMSLegendGroup).Name;
        }
        #endregion
    }
    
    #endregion
}
#pragma warning restore 1591
