/*
 * Holds a native esriDADF.IComponentInfo pointer inside a managed wrapper that can be disposed.
 * The constructor that takes a pointer passes it to Attach, and the parameterless one leaves it
 * null. Every release path, whether Dispose or a private hook, calls Detach.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class ComponentInfo : IDisposable
    {
        /// <summary>
        /// Unmanaged interface pointer, left null by the parameterless constructor.
        /// </summary>
        internal unsafe esriDADF.IComponentInfo* _nativePtr;

        internal unsafe ComponentInfo(esriDADF.IComponentInfo* pInfo)
        {
            this.Attach(pInfo);
        }

        internal unsafe ComponentInfo()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        internal unsafe esriDADF.IComponentInfo* GetNativePtr()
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
            // Keeps the runtime from finalizing this object after Detach has already run.
            GC.SuppressFinalize(this);
        }
    }
}
