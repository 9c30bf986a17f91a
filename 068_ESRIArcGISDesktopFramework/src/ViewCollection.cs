/*
 * Wraps a native esriDADF.IViews pointer as an enumerable, disposable sequence of View objects.
 * Both enumeration interfaces route to the class's own GetEnumerator, and Create with one argument
 * forwards to its two-argument form. The pointer is given to Attach at construction and to Detach
 * on each release path.
 */
namespace ESRI.ArcGIS.Desktop.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed partial class ViewCollection : IEnumerable<View>, IEnumerable, IDisposable
    {
        internal unsafe esriDADF.IViews* _nativePtr;

        internal unsafe ViewCollection(esriDADF.IViews* pViews)
        {
            this.Attach(pViews);
        }

        internal unsafe ViewCollection()
        {
            this._nativePtr = null;
        }

        private void OnDispose()
        {
            this.Detach();
        }

        internal unsafe esriDADF.IViews* GetNativePtr()
        {
            return this._nativePtr;
        }

        private void OnFinalize()
        {
            this.Detach();
        }

        /// <summary>
        /// Binds to the accessible GetEnumerator rather than the explicit IEnumerable member below,
        /// which cannot be called through this. Routing it this way avoids mutual recursion.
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
        /// Forwards to the two-argument Create with null as the second argument and returns that
        /// View.
        /// </summary>
        public View Create(string viewID)
        {
            return Create(viewID, null);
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
            // Prevents finalization of this object after Detach has already run.
            GC.SuppressFinalize(this);
        }
    }
}
