/*
 * Wraps a native esriDADF.ISettingsList pointer as an enumerable, disposable sequence of Settings.
 * Generic and non-generic enumeration both end in the class's own GetEnumerator, and Add forwards
 * to Insert. The pointer goes to Attach on construction and to Detach on every release path.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed partial class SettingsList : IEnumerable<Settings>, IEnumerable, IDisposable
    {
        internal unsafe esriDADF.ISettingsList* _nativePtr;

        internal unsafe SettingsList(esriDADF.ISettingsList* pSettingsList)
        {
            this.Attach(pSettingsList);
        }

        internal unsafe SettingsList()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        internal unsafe esriDADF.ISettingsList* GetNativePtr()
        {
            return this._nativePtr;
        }

        private void OnFinalize()
        {
            this.Detach();
        }

        /// <summary>
        /// The call binds to the accessible GetEnumerator, not the explicit IEnumerable member
        /// below, which cannot be reached through this. That keeps the two from calling each other
        /// endlessly.
        /// </summary>
        internal IEnumerator GetEnumerator2()
        {
            return this.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator2();
        }

        /// <summary>
        /// Forwards to Insert with -1 and returns the Settings it yields.
        /// </summary>
        public Settings Add()
        {
            return this.Insert(-1);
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
