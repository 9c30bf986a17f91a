/*
 * Holds the per-wrapper state for Column: the raw IUnknown pointer, the owning thread id, a
 * disposed flag and a unique id, together with the checks every Column member goes through. A
 * Column is first set up by OnConstruction. It is then attached once, through SetIUnknown or
 * AttachNew, or lazily through wrapper.Construct when a guarded call finds no pointer. After that,
 * Check and CheckThread tie each access to the recorded thread, and a set disposed flag blocks
 * guarded use. Interfaces derived from the IUnknown are cached in wrapper-owned fields by the
 * Cached helpers.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using ESRI.ArcGISExplorer.Data;
    using System.Runtime.InteropServices;

    internal partial struct ColumnCore
    {
        private bool _disposed;
        private unsafe IUnknown* _pUnk;
        /// <summary>
        /// Set by OnConstruction and set again by Init, so the thread that attaches the pointer is
        /// the one later checks compare against.
        /// </summary>
        private uint _threadId;
        /// <summary>
        /// Takes the shared NextUID counter after it is incremented. If the counter holds 41, it
        /// becomes 42 and 42 is stored.
        /// </summary>
        private int _uid;

        private unsafe void Init(IUnknown* pUnk)
        {
            // Attachment happens once only: a null pointer and a second attach both throw
            // InternalException, and the stored pointer is never replaced.
            if (pUnk == null)
            {
                throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
            }
            if (this._pUnk != null)
            {
                throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
            }
            this._threadId = Module1.GetCurrentThreadId();
            this._pUnk = pUnk;
        }

        internal void OnConstruction(Column wrapper)
        {
            // Environment and apartment checks run before any of this core's state is recorded.
            Environment.Init();
            ComHelpers.CheckSTAThread();
            this._threadId = Module1.GetCurrentThreadId();
            WrapperCoreStatic.NextUID = WrapperCoreStatic.NextUID + 1;
            this._uid = WrapperCoreStatic.NextUID;
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
            }
        }

        internal uint ThreadId
        {
            get
            {
                return this._threadId;
            }
        }

        internal bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this._disposed;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Only true is accepted, so disposal is one-way, and passing false throws
                // InternalException.
                if (!value)
                {
                    throw new InternalException("Disposed flag set to false.");
                }
                this._disposed = value;
            }
        }

        internal unsafe IUnknown* GetIUnknown()
        {
            return this._pUnk;
        }

        internal string MakeTraceMessage(Column wrapper, string message)
        {
            object[] args = new object[] { Environment.GetTimeSinceInitialization(), this.GetInfo(wrapper), message, Environment.GetStackTrace(2) };
            // The elapsed time is left-aligned in six characters with two decimals, so 3.14159
            // prints as "3.14  ". It is followed by the wrapper info, the message and a stack
            // trace.
            return string.Format("{0,-6:0.00} {1} {2} {3}", args);
        }

        internal unsafe bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Attached only means a pointer is stored. It stays true after disposal, which is
                // tracked separately in _disposed.
                return this.GetIUnknown() != null;
            }
        }

        internal unsafe void SetIUnknown(Column wrapper, IUnknown* pUnk)
        {
            this.Init(pUnk);
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
            }
        }

        internal unsafe void AttachNew(Column wrapper, IUnknown* pUnk)
        {
            this.SetIUnknown(wrapper, pUnk);
            // Differs from SetIUnknown only by registering the pointer-to-wrapper pair in
            // WrapperMap. If Init throws first, nothing is registered.
            WrapperMap.AddColumn(pUnk, wrapper);
            if (Logger.IsEnabled(LogSource.WrapperTrace))
            {
                Logger.Log(this.MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
            }
        }

        internal unsafe void Check()
        {
            if (this._pUnk == null)
            {
                throw new ExplorerException("Object no longer valid.");
            }
            this.CheckThread();
        }

        internal void CheckThread()
        {
            // Any thread other than the recorded one gets the threading exception, even when a
            // pointer is attached.
            if (Module1.GetCurrentThreadId() != this._threadId)
            {
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        internal unsafe void Verify(int hr)
        {
            // COM failure codes are negative. Zero and positive results pass, and a negative hr
            // becomes an ExplorerException built from the code and this object's pointer.
            if (hr < 0)
            {
                throw ExplorerException.FromComError(hr, this.GetIUnknown());
            }
        }

        internal void EntryPointLazy(Column wrapper)
        {
            // Checks the thread first and then disposal, but unlike Guard it neither requires nor
            // creates a pointer.
            this.CheckThread();
            if (this.Disposed)
            {
                throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
            }
        }

        internal void Guard(Column wrapper)
        {
            // The order matters. Disposal is rejected first, then a missing pointer is built
            // through wrapper.Construct. Check then throws "Object no longer valid." if Construct
            // left the pointer null, and it also verifies the thread.
            if (this.Disposed)
            {
                throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
            }
            if (!this.Attached)
            {
                wrapper.Construct();
            }
            this.Check();
        }

        internal unsafe IUnknown* _pwIUnknown(Column wrapper)
        {
            // Uses the same lazy construction as Guard, without the disposal or thread checks,
            // bracketed by Constructing and Constructed trace entries.
            if (!this.Attached)
            {
                if (Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    Logger.Log(this.MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
                }
                wrapper.Construct();
                if (Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    Logger.Log(this.MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
                }
            }
            return this.GetIUnknown();
        }

        internal unsafe object GetInternalObject(Column wrapper)
        {
            System.IntPtr pointer = new System.IntPtr(this._pwIUnknown(wrapper));
            // Returns a runtime callable wrapper for the pointer, constructing the COM object
            // first if none is attached.
            return Marshal.GetObjectForIUnknown(pointer);
        }

        public unsafe esriGeoDatabase.IFieldEdit* CachedIFieldEdit(Column wrapper, esriGeoDatabase.IFieldEdit** pCachedValue)
        {
            // A fill-once cache. The caller passes the address of its own field, the first call
            // stores there the result of Module1.fhm on the current IUnknown, and later calls
            // return the stored value.
            if (*pCachedValue == null)
            {
                *pCachedValue = Module1.fhm(this._pwIUnknown(wrapper));
            }
            return *pCachedValue;
        }

        public unsafe esriGeoDatabase.IField* CachedIField(Column wrapper, esriGeoDatabase.IField** pCachedValue)
        {
            // Same fill-once pattern for IField, filled by Module1.fhn.
            if (*pCachedValue == null)
            {
                *pCachedValue = Module1.fhn(this._pwIUnknown(wrapper));
            }
            return *pCachedValue;
        }
    }
}
