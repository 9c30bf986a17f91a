/*
 * Holds per-wrapper state: the IUnknown pointer, the owning thread, a disposal flag and a unique
 * id. OnConstruction records the thread and id, then SetIUnknown or AttachNew binds the pointer at
 * most once. AttachNew also registers the wrapper in WrapperMap. Guard and EntryPointLazy check
 * disposal and thread before member access, and _pwIUnknown calls the wrapper's Construct when no
 * pointer is bound.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGISExplorer.Geometry;

namespace ESRI.ArcGISExplorer.Internal
{
	internal partial struct WrapperCore2
	{
		private bool _disposed;
		private unsafe IUnknown* _pUnk;
		private uint _threadId;
		private int _uid;

		[DllImport("kernel32.dll")]
		private static extern uint GetCurrentThreadId();

		/// <summary>
		/// Rejects a null pointer or a second binding. It records the thread again, so later
		/// CheckThread calls compare against the binding thread.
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
			_threadId = GetCurrentThreadId();
			_pUnk = pUnk;
		}

		internal void OnConstruction(GeographicTransformation wrapper)
		{
			Environment.Init();
			ComHelpers.CheckSTAThread();
			_threadId = GetCurrentThreadId();
			// The shared counter is incremented and then read, so each construction takes the next
			// counter value as its id.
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
				// Disposal is one-way: only true may be assigned, so a released wrapper cannot be
				// marked live again.
				if (value != true)
				{
					throw new InternalException("Disposed flag set to false.");
				}
				_disposed = value;
			}
		}

		internal unsafe IUnknown* GetIUnknown()
		{
			return _pUnk;
		}

		internal string MakeTraceMessage(GeographicTransformation wrapper, string message)
		{
			return string.Format("{0,-6:0.00} {1} {2} {3}",
				Environment.GetTimeSinceInitialization(), GetInfo(wrapper), message, Environment.GetStackTrace(2));
		}

		internal unsafe bool Attached
		{
			get { return GetIUnknown() != null; }
		}

		internal unsafe void SetIUnknown(GeographicTransformation wrapper, IUnknown* pUnk)
		{
			Init(pUnk);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
			}
		}

		internal unsafe void AttachNew(GeographicTransformation wrapper, IUnknown* pUnk)
		{
			SetIUnknown(wrapper, pUnk);
			WrapperMap.AddGeographicTransformation(pUnk, wrapper);
			if (Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
			}
		}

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
			// A wrapper may only be used from the thread recorded in _threadId; a call from any
			// other thread raises the threading exception.
			if (GetCurrentThreadId() != _threadId)
			{
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		internal unsafe void Verify(int hr)
		{
			// Negative HRESULTs are COM failures; zero and positive success codes pass.
			if (hr < 0)
			{
				throw ExplorerException.FromComError(hr, GetIUnknown());
			}
		}

		internal void EntryPointLazy(GeographicTransformation wrapper)
		{
			CheckThread();
			if (Disposed)
			{
				throw new ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
		}

		/// <summary>
		/// Order matters here: disposal is checked first, then an unbound wrapper is constructed,
		/// then Check requires a pointer and the recorded thread.
		/// </summary>
		internal void Guard(GeographicTransformation wrapper)
		{
			if (Disposed)
			{
				throw new ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
			if (!Attached)
			{
				wrapper.Construct();
			}
			Check();
		}

		internal unsafe IUnknown* _pwIUnknown(GeographicTransformation wrapper)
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

		internal unsafe object GetInternalObject(GeographicTransformation wrapper)
		{
			IntPtr pUnk = new IntPtr(_pwIUnknown(wrapper));
			return Marshal.GetObjectForIUnknown(pUnk);
		}

		/// <summary>
		/// The interface is queried only while the cache slot is null, binding the wrapper first if
		/// needed. Later calls return the cached pointer.
		/// </summary>
		public unsafe esriGeometry.IGeoTransformation* GetCachedGeoTransformation(GeographicTransformation wrapper, esriGeometry.IGeoTransformation** pCachedValue)
		{
			if (*pCachedValue == null)
			{
				*pCachedValue = NativeUnit.QueryGeoTransformation(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}
	}
}
