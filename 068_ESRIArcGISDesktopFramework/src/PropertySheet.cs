/*
 * Wraps a native esriDADF.IPropertySheet pointer and adds a static Show shorthand. Instances pass
 * their pointer to Attach on construction and call Detach on each release path. Show needs no
 * instance.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public sealed partial class PropertySheet : IDisposable
    {
        internal unsafe esriDADF.IPropertySheet* _nativePtr;

        internal unsafe PropertySheet(esriDADF.IPropertySheet* pSheet)
        {
            this.Attach(pSheet);
        }

        internal unsafe PropertySheet()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        internal unsafe esriDADF.IPropertySheet* GetNativePtr()
        {
            return this._nativePtr;
        }

        private void OnFinalize()
        {
            this.Detach();
        }

        /// <summary>
        /// Forwards to the three-argument Show with null as the last argument.
        /// </summary>
        public static void Show(string sheetID, object[] objects)
        {
            Show(sheetID, objects, null);
        }

        /// <summary>
        /// Both branches call Detach, so the value of disposing does not change the outcome. U1
        /// marshals this flag as a one-byte value.
        /// </summary>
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
