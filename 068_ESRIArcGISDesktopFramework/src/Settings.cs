/*
 * Wraps a native esriDADF.ISettings pointer and offers a SettingsList through Items. As with the
 * other wrappers, a pointer given at construction goes to Attach, and every disposal path ends in
 * Detach.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Runtime.InteropServices;

    public sealed partial class Settings : IDisposable
    {
        internal unsafe esriDADF.ISettings* _nativePtr;

        internal unsafe Settings(esriDADF.ISettings* pSettings)
        {
            this.Attach(pSettings);
        }

        internal unsafe Settings()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        internal unsafe esriDADF.ISettings* GetNativePtr()
        {
            return this._nativePtr;
        }

        private void OnFinalize()
        {
            this.Detach();
        }

        /// <summary>
        /// Each read calls EditList again with an empty string and returns its result without
        /// storing it in a field. The SettingsList it yields is itself IDisposable.
        /// </summary>
        public SettingsList Items
        {
            get
            {
                return this.EditList(string.Empty);
            }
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
