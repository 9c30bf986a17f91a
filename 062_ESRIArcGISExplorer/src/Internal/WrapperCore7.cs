/*
 * Keeps the per-wrapper state behind RecordSet: the attached IUnknown pointer, the owning thread
 * id, a disposed flag and a trace uid. OnConstruction records the thread and the uid, and
 * SetIUnknown or AttachNew binds the pointer once. Guard, EntryPointLazy and _pwIUnknown check
 * disposal and the thread before use, and call the wrapper's Construct when no pointer is
 * attached. Trace messages go to Logger only when WrapperTrace is enabled.
 */
using System.Runtime.InteropServices;

using RecordSet = ESRI.ArcGISExplorer.Data.Internal.RecordSet;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial struct WrapperCore7
	{
		#region Private members
		private bool _disposed;
		private unsafe IUnknown* _pUnk;
		private uint _threadId;
		private int _uid;
		#endregion

		/// <summary>
		/// Refuses a null pointer and refuses rebinding, then records the current thread again, so
		/// later thread checks compare against the thread that attached the pointer.
		/// </summary>
		private unsafe void Init(IUnknown* pUnk)
		{
			if (pUnk == null)
				throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
			if (_pUnk != null)
				throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");

			_threadId = Module1.GetCurrentThreadId();
			_pUnk = pUnk;
		}

		internal void OnConstruction(RecordSet wrapper)
		{
			Environment.Init();
			ComHelpers.CheckSTAThread();
			_threadId = Module1.GetCurrentThreadId();
			// The shared counter is incremented before it is read, so each constructed wrapper
			// takes the next value.
			WrapperCoreStatic.NextUID++;
			_uid = WrapperCoreStatic.NextUID;
			if (Logger.IsEnabled(LogSource.WrapperTrace))
				Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
		}

		internal uint ThreadId
		{
			get
			{
				return _threadId;
			}
		}

		internal bool Disposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _disposed;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// Disposal is one-way: setting false throws, so a disposed wrapper can never be
				// marked live again.
				if (value != true)
					throw new InternalException("Disposed flag set to false.");
				_disposed = value;
			}
		}

		internal unsafe IUnknown* GetIUnknown()
		{
			return _pUnk;
		}

		internal string MakeTraceMessage(RecordSet wrapper, string message)
		{
			// {0,-6:0.00} writes the elapsed time with two decimals, left-aligned in six
			// characters, so 1.5 becomes "1.50  " and the columns line up.
			return string.Format("{0,-6:0.00} {1} {2} {3}",
				Environment.GetTimeSinceInitialization(),
				GetInfo(wrapper),
				message,
				Environment.GetStackTrace(2));
		}

		internal unsafe bool Attached
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return GetIUnknown() != null;
			}
		}

		internal unsafe void SetIUnknown(RecordSet wrapper, IUnknown* pUnk)
		{
			Init(pUnk);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
				Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
		}

		internal unsafe void AttachNew(RecordSet wrapper, IUnknown* pUnk)
		{
			SetIUnknown(wrapper, pUnk);
			// The pointer is added to WrapperMap only after SetIUnknown succeeds, so a null or
			// second pointer throws before the map is touched.
			WrapperMap.AddRecordSet(pUnk, wrapper);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
				Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
		}

		internal unsafe void Check()
		{
			if (_pUnk == null)
				throw new ExplorerException("Object no longer valid.");
			CheckThread();
		}

		internal void CheckThread()
		{
			if (Module1.GetCurrentThreadId() != _threadId)
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
		}

		internal unsafe void Verify(int hr)
		{
			// A negative HRESULT is a COM failure code and becomes an ExplorerException; zero and
			// positive success codes pass.
			if (hr < 0)
				throw ExplorerException.FromComError(hr, GetIUnknown());
		}

		internal void EntryPointLazy(RecordSet wrapper)
		{
			CheckThread();
			if (Disposed)
				throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
		}

		internal void Guard(RecordSet wrapper)
		{
			// Order matters: disposal is checked first, then an unattached wrapper is asked to
			// Construct, and only then does Check require a pointer and the owning thread.
			if (Disposed)
				throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			if (!Attached)
				wrapper.Construct();
			Check();
		}

		internal unsafe IUnknown* _pwIUnknown(RecordSet wrapper)
		{
			if (!Attached)
			{
				if (Logger.IsEnabled(LogSource.WrapperTrace))
					Logger.Log(MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
				wrapper.Construct();
				if (Logger.IsEnabled(LogSource.WrapperTrace))
					Logger.Log(MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
			}
			return GetIUnknown();
		}

		internal unsafe object GetInternalObject(RecordSet wrapper)
		{
			System.IntPtr pUnk = new System.IntPtr(_pwIUnknown(wrapper));
			return Marshal.GetObjectForIUnknown(pUnk);
		}

		public unsafe esriGeoDatabase.IRecordSet* GetCachedRecordSet(RecordSet wrapper, esriGeoDatabase.IRecordSet** pCachedValue)
		{
			// The caller's slot works as a cache: it is filled once from the attached pointer, and
			// later calls return the stored value.
			if (*pCachedValue == null)
				*pCachedValue = Module1.fhz(_pwIUnknown(wrapper));
			return *pCachedValue;
		}
	}
}
