/*
 * Internal wrapper for a geodatabase cursor COM object, handing lifetime, thread checks and lazy
 * pointer access to the CursorCore in _core. A Cursor is only ever built from an existing pointer,
 * because its constructor attaches one at once and Construct always throws. Any guarded access on
 * a Cursor with no pointer therefore fails instead of creating one.
 */
namespace ESRI.ArcGISExplorer.Data
{
    using ESRI.ArcGISExplorer;
    using ESRI.ArcGISExplorer.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    internal sealed partial class Cursor : IDisposableWrapper
    {
        /// <summary>
        /// Held as a struct field, so core calls update this field directly; copying _core would
        /// split the state.
        /// </summary>
        private protected CursorCore _core;
        private unsafe esriGeoDatabase.ICursor* _pwFieldICursor;

        internal unsafe Cursor(IUnknown* pUnk)
        {
            // Setup (environment, STA check, thread id, unique id) runs before the pointer is
            // attached. A null pUnk then makes Init throw InternalException, so the constructor
            // never returns an unattached Cursor.
            this.OnConstruction();
            this.SetIUnknown(pUnk);
        }

        internal unsafe IUnknown* GetIUnknown()
        {
            return this._core._pwIUnknown(this);
        }

        internal unsafe void AttachNew(IUnknown* pUnk)
        {
            this._core.AttachNew(this, pUnk);
        }

        internal unsafe void SetIUnknown(IUnknown* pUnk)
        {
            this._core.SetIUnknown(this, pUnk);
        }

        void IDisposableWrapper.OnReleased()
        {
            this._core.Disposed = true;
        }

        string IDisposableWrapper.GetDescriptor()
        {
            return base.GetType().Name;
        }

        private string GetInfo()
        {
            return this._core.GetInfo(this);
        }

        private protected void OnConstruction()
        {
            this._core.OnConstruction(this);
        }

        private protected unsafe IUnknown* _pwIUnknown
        {
            get
            {
                return this._core._pwIUnknown(this);
            }
        }

        private protected bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._core.Attached;
            }
        }

        private protected void Guard()
        {
            this._core.Guard(this);
        }

        private protected void EntryPoint()
        {
            // Same checks as Guard: disposal, construction if unattached, then non-null pointer
            // and same thread.
            this._core.Guard(this);
        }

        private protected void EntryPointLazy()
        {
            // Checks only the thread and the disposed flag, without touching the pointer.
            this._core.EntryPointLazy(this);
        }

        private protected unsafe int CoCreate(_GUID* clsid)
        {
            return this._core.CoCreate(this, clsid);
        }

        private protected void Verify(int hr)
        {
            this._core.Verify(hr);
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public int GetRefCount()
        {
            return this._core.GetRefCount();
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        public object InternalObject
        {
            get
            {
                return this._core.GetInternalObject(this);
            }
        }

        [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
        internal unsafe esriGeoDatabase.ICursor* GetICursor()
        {
            return this._pwICursor;
        }

        internal void Construct()
        {
            // Reached from the core's Guard or _pwIUnknown whenever no pointer is attached.
            // Because nothing here can build a cursor, that path always ends in InternalException.
            throw new InternalException("Cursor is null");
        }

        internal void Destroy()
        {
        }
    }
}
