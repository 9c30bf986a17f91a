/*
 * Wraps a native version-info COM pointer for internal use and passes nearly all work to a
 * VersionInfoCore field. The constructor runs the core's construction step and then gives it the
 * IUnknown pointer. Later accessors reach the pointer, the guard checks, the reference count and
 * the internal object through that same core. The IDisposableWrapper members let the disposal
 * machinery mark the wrapper as released and name it by its runtime type.
 */
using ESRI.ArcGISExplorer.Internal;
using esriGeoDatabase;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Data
{
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed partial class VersionInfo : IDisposableWrapper
    {
        /// <summary>
        /// Holds all lifecycle state: every wrapper method forwards to it, passing this wherever
        /// the core needs the wrapper.
        /// </summary>
        private VersionInfoCore _core;

        /// <summary>
        /// Core construction runs before SetIUnknown, so the pointer is attached to a core that has
        /// already been initialised.
        /// </summary>
        unsafe internal VersionInfo(IUnknown* pUnk)
        {
            OnConstruction();
            this.SetIUnknown(pUnk);
        }

        unsafe internal IUnknown* GetIUnknown()
        {
            var pUnk = _core._pwIUnknown(this);
            return pUnk;
        }

        unsafe internal void AttachNew(IUnknown* pUnk)
        {
            _core.AttachNew(this, pUnk);
        }

        unsafe internal void SetIUnknown(IUnknown* pUnk)
        {
            _core.SetIUnknown(this, pUnk);
        }

        /// <summary>
        /// Only flags the core as disposed; this method does not touch the pointer.
        /// </summary>
        void IDisposableWrapper.OnReleased()
        {
            _core.Disposed = true;
        }

        /// <summary>
        /// Returns the runtime type name, which is "VersionInfo" for this sealed class.
        /// </summary>
        string IDisposableWrapper.GetDescriptor()
        {
            var descriptor = GetType().Name;
            return descriptor;
        }

        string GetInfo()
        {
            var strInfo = _core.GetInfo(this);

            return (strInfo);
        }

        private protected void OnConstruction()
        {

            _core.OnConstruction(this);
        }

        unsafe private protected IUnknown* _pwIUnknown
        {
            get
            {
                var pUnk = _core._pwIUnknown(this);

                return pUnk;
            }
        }

        private protected bool Attached
        {
            get
            {
                bool attached = _core.Attached;

                return (attached);
            }
        }

        private protected void Guard()
        {

            _core.Guard(this);

        }

        /// <summary>
        /// Runs the same core Guard as Guard(); EntryPointLazy is the separate entry that goes
        /// through the core's lazy path.
        /// </summary>
        private protected void EntryPoint()
        {

            _core.Guard(this);

        }

        private protected void EntryPointLazy()
        {

            _core.EntryPointLazy(this);

        }

        /// <summary>
        /// Returns the HRESULT without checking it; Verify is the separate step that hands a code
        /// to the core.
        /// </summary>
        unsafe private protected int CoCreate(_GUID* clsid)
        {
            int hr = _core.CoCreate(this, clsid);

            return hr;
        }

        private protected void Verify(int hr)
        {
            _core.Verify(hr);
        }

        [InternalUseOnly]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetRefCount()
        {
            int refcount = _core.GetRefCount();

            return refcount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        public object InternalObject
        {
            get
            {
                object o = _core.GetInternalObject(this);

                return (o);
            }
        }

        unsafe private IVersionInfo* _pwFieldIVersionInfo;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [InternalUseOnly]
        internal unsafe IVersionInfo* GetIVersionInfo()
        {
            IVersionInfo* p  =_pwIVersionInfo;
            return (p);
        }

    }

    partial class VersionInfo
    {
        /// <summary>
        /// Always throws ExplorerException, so no VersionInfo can be built through this path.
        /// </summary>
        internal void Construct()
        {
            throw new ExplorerException("VersionInfo is null");
        }

        internal void Destroy()
        {
        }
    }
}
