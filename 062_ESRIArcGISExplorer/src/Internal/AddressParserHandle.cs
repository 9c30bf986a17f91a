/*
 * Wraps a native address-parser interface pointer behind the IDisposableWrapper contract. The
 * pointer starts null. OnReleased clears it and sets _disposed. GetDescriptor names the native
 * interface type so the wrapper can be identified.
 */
using System;

namespace ESRI.ArcGISExplorer.Internal
{
    internal class AddressParserHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
    {
        #region Private Fields

        private unsafe esriE3.IAddressParser* _ptr;

        #endregion

        #region Constructors

        /// <summary>
        /// Construct a new instance
        /// </summary>
        public unsafe AddressParserHandle()
        {
            _ptr = null;
        }

        #endregion

        #region Private Fields

        private bool _disposed;

        #endregion

        #region IDisposableWrapper Methods

        unsafe void IDisposableWrapper.OnReleased()
        {
            _ptr = null;
            _disposed = true;
        }

        System.String IDisposableWrapper.GetDescriptor()
        {
            // The name comes from the type alone, so it is the same whether or not the pointer is
            // still set.
            System.String nonMgdCTypeName = typeof(esriE3.IAddressParser).Name;
            return nonMgdCTypeName;
        }

        #endregion
    }
}
