namespace ESRI.ArcGISExplorer.Internal
{

	/// <summary>
	/// Helper utilities to help all wrappers do their job.
	/// </summary>
	internal partial struct WrapperCore6
	{
		/// <summary>
		/// Set only through the Disposed setter, which refuses false, so once a wrapper is marked
		/// disposed it stays disposed.
		/// </summary>
		private bool _disposed;
		private unsafe global::IUnknown* _pUnk;
		/// <summary>
		/// Owning thread id, taken at construction and taken again when an IUnknown is attached in
		/// Init.
		/// </summary>
		private uint _threadId;
		private int _uid;

		internal void OnConstruction(ESRI.ArcGISExplorer.Data.Domain wrapper)
		{
			Environment.Init();
			ComHelpers.CheckSTAThread();
			_threadId = global::Module1.GetCurrentThreadId();
			// The counter is bumped before it is read, so the first wrapper gets NextUID plus one
			// and no two wrappers built in sequence share an id.
			WrapperCoreStatic.NextUID++;
			_uid = WrapperCoreStatic.NextUID;
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
			}
		}

		internal uint ThreadId
		{
			get
			{
				// The temporary variable is need to keep this ThreadSafe. Otherwise someone else might reset threadId while we return it.
				uint tmp;
				tmp = _threadId;
				return tmp;
			}
		}

		internal bool Disposed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// It is important that we read the member with a fetch-op. The compiler would optimise it
				// using a cached version of it which is what we don't want.
				// The temporary is necessary, otherwise the compiler may do double-fetch.
				bool tmp;
				tmp = _disposed;
				return tmp;
			}
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				// Disposal is one-way: clearing the flag would let a released wrapper pass Guard
				// and EntryPointLazy again.
				if (!value) // false
				{
					throw new InternalException("Disposed flag set to false.");
				}
				_disposed = value;
			}
		}

		internal unsafe global::IUnknown* GetIUnknown()
		{
			// It is important that we read the member with a fetch-op. The compiler would optimise it
			// using a cached version of it which is what we don't want.
			// The temporary is necessary, otherwise the compiler may do double-fetch.
			global::IUnknown* tmp;
			tmp = _pUnk;
			return tmp;
		}

		internal string MakeTraceMessage(ESRI.ArcGISExplorer.Data.Domain wrapper, string message)
		{
			// The time since initialisation is padded to six characters with two decimals, so 3.5
			// seconds prints as "3.50  ".
			return string.Format("{0,-6:0.00} {1} {2} {3}", Environment.GetTimeSinceInitialization(), GetInfo(wrapper), message, Environment.GetStackTrace(2));
		}

		internal unsafe bool Attached
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return (GetIUnknown() != null);
			}
		}

		internal unsafe void SetIUnknown(ESRI.ArcGISExplorer.Data.Domain wrapper, global::IUnknown* pUnk)
		{
			Init(pUnk);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
			}
		}

		internal unsafe void AttachNew(ESRI.ArcGISExplorer.Data.Domain wrapper, global::IUnknown* pUnk)
		{
			SetIUnknown(wrapper, pUnk);
			// The pointer is attached first so Init can reject a null or already-set IUnknown
			// before the wrapper is registered in the map.
			WrapperMap.AddDomain(pUnk, wrapper);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
			}
		}

		/// <summary>
		/// A null pointer is reported before the thread check, so a detached wrapper fails with
		/// "Object no longer valid." whatever thread calls it.
		/// </summary>
		internal unsafe void Check()
		{
			if (_pUnk == default(global::IUnknown*))
			{
				throw new ExplorerException("Object no longer valid.");
			}
			CheckThread();
		}

		internal void CheckThread()
		{
			if (global::Module1.GetCurrentThreadId() != _threadId)
			{
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		internal unsafe void Verify(int hr)
		{
			// Only negative HRESULTs are failures; zero and positive success codes such as S_FALSE
			// pass through.
			if (hr < 0)
			{
				throw global::ESRI.ArcGISExplorer.ExplorerException.FromComError(hr, GetIUnknown());
			}
		}

		/// <summary>
		/// Unlike Guard, this never constructs or checks the pointer, so callers may reach a
		/// wrapper that is not attached yet.
		/// </summary>
		internal void EntryPointLazy(ESRI.ArcGISExplorer.Data.Domain wrapper)
		{
			CheckThread();
			if (Disposed)
			{
				throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
		}

		/// <summary>
		/// Order matters: disposal is checked first, lazy construction runs only when unattached,
		/// and Check then confirms a pointer exists and the caller is on the owning thread.
		/// </summary>
		internal void Guard(ESRI.ArcGISExplorer.Data.Domain wrapper)
		{
			if (Disposed)
			{
				throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
			if (!Attached)
			{
				wrapper.Construct();
			}
			Check();
		}

		/// <summary>
		/// Sets this wrapper's IUnknown to pUnk. Throws if pUnk is null or if an IUnknown
		/// has already been set.
		/// </summary>
		private unsafe void Init(global::IUnknown* pUnk)
		{
			if (pUnk == default(global::IUnknown*))
			{
				throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
			}
			else if (_pUnk != default(global::IUnknown*))
			{
				throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
			}

			// The owning thread is reset to the attaching thread, which may differ from the
			// constructing thread.
			_threadId = global::Module1.GetCurrentThreadId();
			_pUnk = pUnk;
		}

		/// <summary>
		/// Constructs on first use when no pointer is attached; the trace lines bracket Construct
		/// so failures inside it show up between them.
		/// </summary>
		internal unsafe global::IUnknown* _pwIUnknown(ESRI.ArcGISExplorer.Data.Domain wrapper)
		{
			if(!Attached)
			{
				if (Logger.IsEnabled(LogSource.WrapperTrace))
				{
					Logger.Log(MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
				}
				wrapper.Construct();
				if (Logger.IsEnabled(LogSource.WrapperTrace))
				{
					Logger.Log(MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
				}
			}
			return GetIUnknown();
		}

		internal unsafe object GetInternalObject(ESRI.ArcGISExplorer.Data.Domain wrapper)
		{
			System.IntPtr pwIUnknown = (System.IntPtr)_pwIUnknown(wrapper);
			return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pwIUnknown);
		}

		public unsafe global::esriGeoDatabase.IDomain* GetCachedDomain(ESRI.ArcGISExplorer.Data.Domain wrapper, global::esriGeoDatabase.IDomain** pCachedValue)
		{
			// The cache is filled once per slot; a later call returns the stored pointer without
			// going back to the IUnknown.
			if (*pCachedValue == default(global::esriGeoDatabase.IDomain*))
			{
				*pCachedValue = global::Module1.fhf(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}

		public unsafe global::esriGeoDatabase.IRangeDomain* GetCachedRangeDomain(ESRI.ArcGISExplorer.Data.Domain wrapper, global::esriGeoDatabase.IRangeDomain** pCachedValue)
		{
			if (*pCachedValue == default(global::esriGeoDatabase.IRangeDomain*))
			{
				*pCachedValue = global::Module1.fhg(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}

		public unsafe global::esriGeoDatabase.ICodedValueDomain* GetCachedCodedValueDomain(ESRI.ArcGISExplorer.Data.Domain wrapper, global::esriGeoDatabase.ICodedValueDomain** pCachedValue)
		{
			if (*pCachedValue == default(global::esriGeoDatabase.ICodedValueDomain*))
			{
				*pCachedValue = global::Module1.fhh(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}
	}
}
