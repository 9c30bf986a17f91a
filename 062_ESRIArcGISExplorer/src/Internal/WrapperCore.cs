/*
 * Holds the native COM pointer behind a CoordinateSystem wrapper and ties it to the thread that
 * created or attached it. Guard and _pwIUnknown call the wrapper's Construct() when no pointer is
 * attached yet. Guard then checks that the pointer exists and that the caller is on the recorded
 * thread. Init accepts a pointer only once, and the Disposed flag can only go from false to true.
 * The GetCached methods fill a caller-supplied interface slot the first time it is read and return
 * the stored pointer afterwards.
 */
using System;
using ESRI.ArcGISExplorer.Geometry;
using esriGeometry;


namespace ESRI.ArcGISExplorer.Internal
{
	#region struct WrapperCore
	internal partial struct WrapperCore
	{
		#region data members

		/// <summary>
		/// Null until Init runs; Attached and Check both test it.
		/// </summary>
		private unsafe IUnknown* _pUnk;
		private bool _disposed;
		/// <summary>
		/// First set in OnConstruction, then overwritten when a pointer is attached. CheckThread
		/// compares every later call against it.
		/// </summary>
		private uint _threadId;
		private int _uid;

		#endregion

		#region ctor interface

		// Set the IUnknown pointer.
		unsafe void Init(IUnknown* pUnk)
		{
			if(pUnk == null)
			{
				throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
			}
			// A second attach is refused, so one wrapper never swaps the native object it holds.
			if(_pUnk != null)
			{
				throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
			}
			_threadId = NativeMethods.GetCurrentThreadId();
			_pUnk = pUnk;
		}
		#region to be called only from Construct() method of a wrapper class

		// The _uid member is helpful in tracing execution when multiple wrapper objects are involved.
		internal void OnConstruction(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)
		{
			Environment.Init();
			ComHelpers.CheckSTAThread();
			_threadId = NativeMethods.GetCurrentThreadId();
			// The counter is shared by all wrappers and incremented before it is read, so each
			// construction takes the next number.
			WrapperCoreStatic.NextUID++;
			_uid = WrapperCoreStatic.NextUID;
			if(Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
			}
		}
		#endregion
		internal uint ThreadId
		{
			get
			{
				return _threadId;
			}
		}
		internal bool Disposed
		{
			get
			{
				return _disposed;
			}
			set
			{
				// A disposed wrapper cannot be revived, because setting the flag back to false
				// throws.
				if(value != true)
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
		#endregion
		internal string MakeTraceMessage(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, string message)
		{
			// The elapsed time is left-aligned in six characters with two decimals; for example,
			// 1.5 becomes "1.50  ".
			return String.Format("{0,-6:0.00} {1} {2} {3}",
				Environment.GetTimeSinceInitialization(),
				GetInfo(wrapper),
				message,
				Environment.GetStackTrace(2) // Skip GetStackTrace() and MakeTraceMessage().
				);
		}

		internal unsafe bool Attached
		{
			get
			{
				return GetIUnknown() != null;
			}
		}
		// Attach to an existing COM object.
		#region to be called only from WrapperMap
		internal unsafe void SetIUnknown(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, IUnknown* pUnk)
		{
			Init(pUnk);
			if(Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
			}
		}
		#endregion

		// Attach to a COM object and register the wrapper in the wrapper map.
		internal unsafe void AttachNew(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, IUnknown* pUnk)
		{
			SetIUnknown(wrapper, pUnk);
			// SetIUnknown on its own does not register, so only this path adds the wrapper to the
			// map.
			WrapperMap.AddCoordinateSystem(pUnk, wrapper);
			if(Logger.IsEnabled(LogSource.WrapperTrace))
			{
				Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
			}
		}

		internal unsafe void Check()
		{
			if(_pUnk == null)
			{
				throw new ExplorerException("Object no longer valid.");
			}
			CheckThread();
		}

		// Check the thread ID.
		internal void CheckThread()
		{
			if(NativeMethods.GetCurrentThreadId() != _threadId)
			{
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		// Check the return value from holding COM object.
		internal unsafe void Verify(int hr)
		{
			// A negative HRESULT means failure. Success codes above zero pass through.
			if(hr < 0)
			{
				throw ExplorerException.FromComError(hr, GetIUnknown());
			}
		}

		internal void EntryPointLazy(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)
		{
			// Unlike Guard, this checks only the thread and disposal; it neither constructs nor
			// checks for a null pointer.
			CheckThread();
			if(Disposed)
			{
				throw new System.ObjectDisposedException(@"This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
		}

		// Call Guard() at the start of any method that may Construct() the wrapper.
		internal void Guard(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)
		{
			if(Disposed)
			{
				throw new System.ObjectDisposedException(@"This instance of " + wrapper.GetType().Name + " has been disposed.");
			}
			if(!Attached)
			{
				// Construct is expected to attach a pointer. If it does not, Check throws "Object
				// no longer valid."
				wrapper.Construct();
			}
			Check();  // Validate the IUnknown* and thread apartment affinity. 
		}
		internal unsafe IUnknown* _pwIUnknown(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)
		{
			// Constructs on demand with no disposal or thread check, so callers that need those
			// must use Guard first.
			if(!Attached)
			{
				if(Logger.IsEnabled(LogSource.WrapperTrace))
				{
					Logger.Log(MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
				}
				wrapper.Construct();
				if(Logger.IsEnabled(LogSource.WrapperTrace))
				{
					Logger.Log(MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
				}
			}
			return GetIUnknown();
		}

		// Return the first level of internal object.
		internal unsafe object GetInternalObject(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)                                                  
		{ 
			// Marshal.GetObjectForIUnknown wraps the native pointer in a managed runtime callable
			// wrapper.
			return System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(new IntPtr(_pwIUnknown(wrapper))); 
		}

		// Return the cached convenience value after interrogating the underlying
		// object, if it is not already set.
		public unsafe ISpatialReference* GetCachedSpatialReference(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, ISpatialReference** pCachedValue)
		{
			// A zero slot means nothing is cached yet. The slot is filled once from the wrapper's
			// pointer, constructing the wrapper if needed, and later calls reuse it.
			if((int)*pCachedValue == 0)
			{
				*pCachedValue = (ISpatialReference*)NativeMethods.GetSpatialReference(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}
		public unsafe ISpatialReferenceResolution* GetCachedSpatialReferenceResolution(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, ISpatialReferenceResolution** pCachedValue)
		{
			if((int)*pCachedValue == 0)
			{
				*pCachedValue = (ISpatialReferenceResolution*)NativeMethods.GetSpatialReferenceResolution(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}
		public unsafe ISpatialReferenceTolerance* GetCachedSpatialReferenceTolerance(ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper, ISpatialReferenceTolerance** pCachedValue)
		{
			if((int)*pCachedValue == 0)
			{
				*pCachedValue = (ISpatialReferenceTolerance*)NativeMethods.GetSpatialReferenceTolerance(_pwIUnknown(wrapper));
			}
			return *pCachedValue;
		}

	}
	#endregion
}
