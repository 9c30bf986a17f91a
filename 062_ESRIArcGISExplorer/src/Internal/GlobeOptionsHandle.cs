/*
 * Wraps a native advanced-globe-options interface pointer behind the IDisposableWrapper contract.
 * The pointer starts null. OnReleased clears it and marks the handle disposed. GetDescriptor
 * returns the native interface type's name for identification.
 */
using System;

namespace ESRI.ArcGISExplorer.Internal
{
    internal class GlobeOptionsHandle : ESRI.ArcGISExplorer.Internal.IDisposableWrapper
    {
        #region Private Fields

        private unsafe esriGlobeCore.IGlobeAdvancedOptions2* _ptr;

        #endregion

        #region Constructors

        /// <summary>
        /// Construct a new instance
        /// </summary>
        public unsafe GlobeOptionsHandle()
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
            // The name comes from the type alone, so it stays valid after OnReleased has cleared
            // the pointer.
            System.String nonMgdCTypeName = typeof(esriGlobeCore.IGlobeAdvancedOptions2).Name;
            return nonMgdCTypeName;
        }

        #endregion
    }
}
