/*
 * Holds a native esriDADF.IStatusBar pointer behind a disposable managed wrapper. Construction
 * with a pointer goes through Attach, and the parameterless constructor leaves the field null.
 * Dispose and both private hooks all end in Detach.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class StatusBar : IDisposable
    {
        internal unsafe esriDADF.IStatusBar* _nativePtr;

        internal unsafe StatusBar(esriDADF.IStatusBar* pStatusBar)
        {
            this.Attach(pStatusBar);
        }

        internal unsafe StatusBar()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        /// <summary>
        /// Returns the raw pointer as stored, so it may be null for an instance from the
        /// parameterless constructor.
        /// </summary>
        internal unsafe esriDADF.IStatusBar* GetNativePtr()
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
            // Keeps the runtime from finalizing this object once Detach has run.
            GC.SuppressFinalize(this);
        }
    }
}
