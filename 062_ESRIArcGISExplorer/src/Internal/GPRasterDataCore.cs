/*
 * Keeps the state behind a GPRasterData wrapper: the attached COM pointer, a disposed flag that
 * can only be set, the owning thread id and a uid from the counter the wrapper cores share. The
 * wrapper must call OnConstruction before SetIUnknown or AttachNew, which accept one non-null
 * pointer; AttachNew also records the pair in WrapperMap. Every entry passes Guard or
 * EntryPointLazy, and _pwIUnknown calls the wrapper's Construct when no pointer is attached.
 */
using ESRI.ArcGISExplorer.Data;

namespace ESRI.ArcGISExplorer.Internal
{
	internal unsafe partial struct GPRasterDataCore
	{
		private bool _disposed;
		private IUnknown* _pUnk;
		private uint _threadId;
		private int _uid;

		/// <summary>
		/// The two checks make attachment single-shot and non-null. The thread that attaches
		/// replaces the id recorded at construction as the owner.
		/// </summary>
		private void Init(IUnknown* pUnk)
		{
			if (pUnk == null)
			{
				throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
			}
			if (_pUnk != null)
			{
				throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
			}
			_threadId = NativeMethods.GetCurrentThreadId();
			_pUnk = pUnk;
		}

		internal void OnConstruction(GPRasterData wrapper)
		{
			Environment.Init();
			ComHelpers.CheckSTAThread();
			_threadId = NativeMethods.GetCurrentThreadId();
			// Increments then reads the shared counter, so each core built gets the next number in
			// sequence.
			WrapperCoreStatic.NextUID = WrapperCoreStatic.NextUID + 1;
			_uid = WrapperCoreStatic.NextUID;
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
			}
		}

		internal uint ThreadId
		{
			get { return _threadId; }
		}

		internal bool Disposed
		{
			get { return _disposed; }
			set
			{
				// The setter refuses false, so the disposed state never reverts.
				if (value != true)
				{
					throw new InternalException("Disposed flag set to false.");
				}
				_disposed = value;
			}
		}

		internal IUnknown* GetIUnknown()
		{
			return _pUnk;
		}

		internal string MakeTraceMessage(GPRasterData wrapper, string message)
		{
			object[] args = new object[4];
			args[0] = Environment.GetTimeSinceInitialization();
			args[1] = GetInfo(wrapper);
			args[2] = message;
			args[3] = Environment.GetStackTrace(2);
			// Pads the elapsed time to six characters with two decimals, so 12.345 becomes "12.35
			// ".
			return string.Format("{0,-6:0.00} {1} {2} {3}", args);
		}

		internal bool Attached
		{
			get { return GetIUnknown() != null; }
		}

		internal void SetIUnknown(GPRasterData wrapper, IUnknown* pUnk)
		{
			Init(pUnk);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
			}
		}

		internal void AttachNew(GPRasterData wrapper, IUnknown* pUnk)
		{
			SetIUnknown(wrapper, pUnk);
			// Runs after SetIUnknown, so a rejected pointer never reaches the map.
			WrapperMap.AddGpRasterData(pUnk, wrapper);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
			}
		}

		internal void Check()
		{
			if (_pUnk == null)
			{
				throw new ExplorerException("Object no longer valid.");
			}
			CheckThread();
		}

		internal void CheckThread()
		{
			if (NativeMethods.GetCurrentThreadId() != _threadId)
			{
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		internal void Verify(int hr)
		{
			// HRESULTs below zero signal failure, e.g. 0x80070057 as an int is negative and
			// throws; S_OK (0) passes.
			if (hr < 0)
			{
				throw ExplorerException.FromComError(hr, GetIUnknown());
			}
		}

		internal void EntryPointLazy(GPRasterData wrapper)
		{
			// The pointer may still be absent here. Only the thread and the disposed flag are
			// tested, with the thread checked first.
			CheckThread();
			if (Disposed)
			{
				throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
		}

		internal void Guard(GPRasterData wrapper)
		{
			if (Disposed)
			{
				throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
			// This runs after the disposed check, so a released wrapper throws
			// ObjectDisposedException rather than trying to construct. Check then covers a null
			// pointer and a thread mismatch.
			if (!Attached)
			{
				wrapper.Construct();
			}
			Check();
		}

		internal IUnknown* _pwIUnknown(GPRasterData wrapper)
		{
			if (!Attached)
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

		internal object GetInternalObject(GPRasterData wrapper)
		{
			System.IntPtr pointer = new System.IntPtr((void*)_pwIUnknown(wrapper));
			return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(pointer);
		}

		public esriGeoprocessing.IGPRasterData* GetCachedRasterData(GPRasterData wrapper, esriGeoprocessing.IGPRasterData** pCachedValue)
		{
			// The query happens only while the slot is empty, and a null result is not cached, so
			// it repeats next time.
			if (*pCachedValue == null)
			{
				*pCachedValue = NativeMethods.QueryGPRasterData(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}
	}
}
