/*
 * Holds one Row wrapper's state: the COM pointer, the owning thread id, a one-way disposed flag
 * and a unique id. OnConstruction runs first, and then SetIUnknown or AttachNew store the pointer
 * exactly once. Guard and EntryPointLazy are the entry checks. _pwIUnknown and the GetCached*
 * methods resolve pointers, calling Row.Construct when nothing is attached. Trace lines are
 * written only while WrapperTrace logging is enabled.
 */
namespace ESRI.ArcGISExplorer.Internal
{
    using System;
    using System.Runtime.InteropServices;
    using Marshals = System.Runtime.InteropServices.Marshal;
    using ESRI.ArcGISExplorer;

    internal partial struct WrapperCore5
    {
        /// <summary>
        /// Once true it stays true, because the setter rejects false.
        /// </summary>
        private bool _disposed;
        private unsafe IUnknown* _pUnk;
        private UInt32 _threadId;
        private int _uid;

        /// <summary>
        /// Rejects a null pointer and a second attach, so the pointer is set exactly once. The
        /// thread id is recorded again as the attaching thread.
        /// </summary>
        private unsafe void Init(IUnknown* pUnk)
        {
            if (pUnk == null)
            {
                throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
            }
            if (_pUnk != null)
            {
                throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
            }
            _threadId = Module1.GetCurrentThreadId();
            _pUnk = pUnk;
        }


        internal void OnConstruction(Data.Row wrapper)
        {
            ESRI.ArcGISExplorer.Internal.Environment.Init();
            ComHelpers.CheckSTAThread();
            _threadId = Module1.GetCurrentThreadId();
            // Increments the shared counter before reading it, so a counter at 0 gives this
            // wrapper UID 1.
            WrapperCoreStatic.NextUID = WrapperCoreStatic.NextUID + 1;
            _uid = WrapperCoreStatic.NextUID;
            if (ESRI.ArcGISExplorer.Internal.Logger.IsEnabled(LogSource.WrapperTrace))
            {
                ESRI.ArcGISExplorer.Internal.Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
            }
        }

        internal UInt32 ThreadId
        {
            get
            {
                UInt32 Result = _threadId;
                return Result;
            }
        }

        internal bool Disposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                 Boolean Result = _disposed;
                return Result;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Passing false throws InternalException, which keeps disposal irreversible.
                Boolean _disposedValue = true;
                if (value != _disposedValue)
                {
                    throw new InternalException("Disposed flag set to false.");
                }
                _disposed = value;
            }
        }

        internal unsafe IUnknown* GetIUnknown()
        {
             IUnknown* Result = _pUnk;
            return Result;
        }


        internal string MakeTraceMessage(Data.Row wrapper, string message)
        {
            object[] _params1 = new object[4];
            _params1[0] = ESRI.ArcGISExplorer.Internal.Environment.GetTimeSinceInitialization();
            _params1[1] = GetInfo(wrapper);
            _params1[2] = message;
            _params1[3] = ESRI.ArcGISExplorer.Internal.Environment.GetStackTrace(2);
            // The elapsed time is left-aligned in six columns with two decimals, so 1.5 prints as
            // "1.50  ", followed by the wrapper info, the message and the stack trace.
            string Result = string.Format("{0,-6:0.00} {1} {2} {3}", _params1);
            return Result;
        }

        internal unsafe bool Attached
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                int Result = GetIUnknown() != null ? 1 : 0;
                return Result != 0;
            }
        }

        internal unsafe void SetIUnknown(Data.Row wrapper, IUnknown* pUnk)
        {
            Init(pUnk);
            if (ESRI.ArcGISExplorer.Internal.Logger.IsEnabled(LogSource.WrapperTrace))
            {
                ESRI.ArcGISExplorer.Internal.Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
            }
        }


        /// <summary>
        /// SetIUnknown runs first, so a null or repeated pointer throws before anything is added to
        /// WrapperMap. Tracing then logs both "Attach" and "AttachNew".
        /// </summary>
        internal unsafe void AttachNew(Data.Row wrapper, IUnknown* pUnk)
        {
            SetIUnknown(wrapper, pUnk);
            WrapperMap.AddRow(pUnk, wrapper);
            if (ESRI.ArcGISExplorer.Internal.Logger.IsEnabled(LogSource.WrapperTrace))
            {
                ESRI.ArcGISExplorer.Internal.Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
            }
        }

        /// <summary>
        /// A null pointer raises "Object no longer valid." before the thread check.
        /// </summary>
        internal unsafe void Check()
        {
            if (_pUnk == null)
            {
                throw new ExplorerException("Object no longer valid.");
            }
            CheckThread();
        }

        internal void CheckThread()
        {
            // Compares against the thread recorded in OnConstruction or Init.
            if (Module1.GetCurrentThreadId() != _threadId)
            {
                ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
            }
        }

        internal unsafe void Verify(int hr)
        {
            if (hr < 0)
            {
                throw ExplorerException.FromComError(hr, GetIUnknown());
            }
        }

        /// <summary>
        /// The thread is checked before the disposed flag, and no pointer is required.
        /// </summary>
        internal void EntryPointLazy(Data.Row wrapper)
        {
            CheckThread();
            if (Disposed)
            {
                throw new System.ObjectDisposedException(string.Concat(string.Concat("This instance of ", wrapper.GetType().Name), " has been disposed."));
            }
        }

        /// <summary>
        /// Check runs after Construct, so a construction that still leaves no pointer fails with
        /// "Object no longer valid."
        /// </summary>
        internal void Guard(Data.Row wrapper)
        {
            if (Disposed)
            {
                throw new System.ObjectDisposedException(string.Concat(string.Concat("This instance of ", wrapper.GetType().Name), " has been disposed."));
            }
            if (!Attached)
            {
                wrapper.Construct();
            }
            Check();
        }

        /// <summary>
        /// Does no disposed or thread check. It only constructs on demand and logs around that
        /// step.
        /// </summary>
        internal unsafe IUnknown* _pwIUnknown(Data.Row wrapper)
        {
            if (!Attached)
            {
                if (ESRI.ArcGISExplorer.Internal.Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    ESRI.ArcGISExplorer.Internal.Logger.Log(MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
                }
                wrapper.Construct();
                if (ESRI.ArcGISExplorer.Internal.Logger.IsEnabled(LogSource.WrapperTrace))
                {
                    ESRI.ArcGISExplorer.Internal.Logger.Log(MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
                }
            }
            IUnknown* Result = GetIUnknown();
            return Result;
        }


        internal unsafe object GetInternalObject(Data.Row wrapper)
        {
            object Result;
            IntPtr punk = (IntPtr)_pwIUnknown(wrapper);
            Result = Marshals.GetObjectForIUnknown(punk);
            return Result;
        }


        /// <summary>
        /// The caller passes the address of its own field. The slot is filled through Module1.fhc
        /// on first use and reused afterwards. If fhc leaves it null, the next call tries again.
        /// </summary>
        public unsafe esriGeoDatabase.IRow* GetCachedRow(Data.Row wrapper,
            esriGeoDatabase.IRow** pCachedValue)
        {
            if (*pCachedValue == null)
            {
                *pCachedValue = Module1.fhc(_pwIUnknown(wrapper));
            }
            esriGeoDatabase.IRow* Result = *pCachedValue;
            return Result;
        }

        public unsafe esriGeoDatabase.IObject* GetCachedObject(Data.Row wrapper,
            esriGeoDatabase.IObject** pCachedValue)
        {
            // Same lazy fill as GetCachedRow, but through Module1.fhd.
            if (*pCachedValue == null)
            {
                *pCachedValue = Module1.fhd(_pwIUnknown(wrapper));
            }
            esriGeoDatabase.IObject* Result = *pCachedValue;
            return Result;
        }

        public unsafe esriGeoDatabase.IFeature* GetCachedFeature(Data.Row wrapper,
            esriGeoDatabase.IFeature** pCachedValue)
        {
            // Same lazy fill as GetCachedRow, but through Module1.fhe.
            if (*pCachedValue == null)
            {
                *pCachedValue = Module1.fhe(_pwIUnknown(wrapper));
            }
            esriGeoDatabase.IFeature* Result = *pCachedValue;
            return Result;
        }
    }
}
