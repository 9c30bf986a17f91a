/*
 * Holds a native esriDADF.IStateSet pointer behind a disposable managed wrapper. The pointer
 * constructor hands it to Attach, the parameterless one leaves it null, and each release path,
 * explicit or through the private hooks, calls Detach.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class State : IDisposable
    {
        /// <summary>
        /// Unmanaged interface pointer, null after the parameterless constructor.
        /// </summary>
        internal unsafe esriDADF.IStateSet* _nativePtr;

        internal unsafe State(esriDADF.IStateSet* pState)
        {
            this.Attach(pState);
        }

        internal unsafe State()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        internal unsafe esriDADF.IStateSet* GetNativePtr()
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
            // Stops the runtime from finalizing this object after Detach has run.
            GC.SuppressFinalize(this);
        }
    }
}
