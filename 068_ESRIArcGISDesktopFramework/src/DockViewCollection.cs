/*
 * Wraps a native esriDADF.IDockViews pointer in a managed object that can be disposed. A pointer
 * given at construction goes through Attach. Teardown goes through Detach, whether it comes from
 * Dispose or from either private hook.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class DockViewCollection : IDisposable
    {
        internal unsafe esriDADF.IDockViews* _nativePtr;

        internal unsafe DockViewCollection(esriDADF.IDockViews* pDockViews)
        {
            this.Attach(pDockViews);
        }

        internal unsafe DockViewCollection()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        /// <summary>
        /// Returns the stored pointer unchanged, so callers in this assembly may get null from an
        /// instance built by the parameterless constructor.
        /// </summary>
        internal unsafe esriDADF.IDockViews* GetNativePtr()
        {
            return this._nativePtr;
        }

        private void OnFinalize()
        {
            this.Detach();
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Detach();
            }
            else
            {
                this.Detach();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
