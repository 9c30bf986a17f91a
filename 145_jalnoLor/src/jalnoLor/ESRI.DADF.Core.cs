/*
 * Declares opaque fixed-size structs for native types, plus managed wrappers for a thread pool and
 * a worker thread. ThreadingServices.IsGUIThread compares the calling OS thread id with the stored
 * GUI thread id. WorkerThread's static members forward cancellation, status updates and
 * thread-local values to ThreadingServices. ThreadPool holds a work delegate and an update
 * delegate; OnExecute and OnUpdate turn a native request pointer into its Request and invoke them,
 * and the work result is stored on the request. Both wrappers release native state through Detach
 * when disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace jalnoLor {
/// <summary>
/// StructLayout Size fixes the struct at 8 bytes; the single long field only supplies that storage,
/// and no members are exposed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IThreadPoolImpl {
    long _opaque;
}
} // namespace jalnoLor
/// <summary>
/// Size pads the struct to 48 bytes even though the declared field covers only 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct CCWPoolImpl {
    long _opaque;

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    [CLSCompliant(false)]
    public struct tagOnExecuteArgs {
        long _opaque;
    }
}
namespace jalnoLor {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IThreadingServices {
    long _opaque;
}
} // namespace jalnoLor

namespace Util {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct AutoLock {
    long _opaque;
}
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct CriticalSection {
    long _opaque;
}
} // namespace Util

namespace jalnoLor {
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IThreadPool {
    long _opaque;
}
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IWorkerThread {
    long _opaque;
}
} // namespace jalnoLor

[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord {
    long _opaque;
}

namespace ESRI.ArcGIS.Desktop.Threading {
public sealed partial class ThreadingServices
{
	[DllImport("kernel32.dll")]
	private static extern uint GetCurrentThreadId();

	public static bool IsGUIThread()
	{
		// The unsigned thread id is reinterpreted as int before comparing, so for example
		// 4294967295 compares as -1.
		return (int)GetCurrentThreadId() == _guiThreadId;
	}
}
} // namespace

namespace ESRI.ArcGIS.Desktop.Threading {
public sealed partial class WorkerThread : IDisposable
{
	internal unsafe WorkerThread()
	{
		// GetNativeWorker returns null until _nativePtr is assigned.
		_nativePtr = null;
	}

	/// <summary>
	/// Static, so it reports the cancel state ThreadingServices holds rather than anything on this
	/// instance.
	/// </summary>
	public static bool Canceled
	{
		get {
			return ThreadingServices.IsCanceled();
		}
	}

	public static void UpdateStatus(string status)
	{
		ThreadingServices.UpdateStatus(status);
	}

	public static object GetThreadLocalValue(string valueName)
	{
		return ThreadingServices.GetTLSValue(valueName);
	}

	public static void SetThreadLocalValue(string valueName, object value)
	{
		ThreadingServices.SetTLSValue(valueName,value);
	}

	internal static object _lockVar = new object();

	internal unsafe jalnoLor.IWorkerThread* _nativePtr;

	private void DisposeManaged()
	{
	}

	private void ReleaseNative()
	{
		Detach();
	}

	internal unsafe jalnoLor.IWorkerThread* GetNativeWorker()
	{
		return _nativePtr;
	}
	[HandleProcessCorruptedStateExceptions]
	protected void Dispose(bool __gc_disposing)
	{
		// Managed cleanup runs only on an explicit Dispose call, but the native side is detached
		// in both cases.
		if (__gc_disposing) {
			DisposeManaged();
		}
		ReleaseNative();
	}
	public void Dispose()
	{
		Dispose(true);
		// Finalization is suppressed only after the native release has run.
		GC.SuppressFinalize(this);
	}
} // class WorkerThread

public delegate void UpdateCallback(Request request);

public delegate object WorkCallback(Request request);

public enum Priority : int {
	background = 0,
	normal = 1,
};

public sealed partial class ThreadPool : IDisposable
{
	internal ThreadPool(WorkCallback workDel, UpdateCallback updateDel)
	{
		_workerDel = workDel;
		_updateDel = updateDel;
	}

	/// <summary>
	/// Always returns 0; with no work delegate, the request's _data is left unchanged.
	/// </summary>
	internal unsafe int OnExecute(jalnoLor.IRequest* pRequest)
	{
		if (_workerDel != null) {
			var r = Request.FindRequest(pRequest);
			// The delegate's return value is kept on the Request so it can be read after
			// execution.
			r._data = _workerDel.Invoke(r);
		}
		return 0;
	}

	internal unsafe int OnUpdate(jalnoLor.IRequest* pRequest)
	{
		if (_updateDel != null) {
			var r = Request.FindRequest(pRequest);
			_updateDel.Invoke(r);
		}
		return 0;
	}


	/// <summary>
	/// Thread lifecycle hooks do nothing and report 0.
	/// </summary>
	internal int OnThreadCreate()
	{
		return 0;
	}

	internal int OnThreadDestroy()
	{
		return 0;
	}

	internal WorkCallback _workerDel;
	internal UpdateCallback _updateDel;

	internal unsafe jalnoLor.IThreadPool* _nativePtr;

	private void DisposeManaged()
	{
	}

	private void ReleaseNative()
	{
		Detach();
	}

	internal unsafe jalnoLor.IThreadPool* GetNativeThreadPool()
	{
		return _nativePtr;
	}
	[HandleProcessCorruptedStateExceptions]
	protected void Dispose(bool __gc_disposing)
	{
		if (__gc_disposing) {
			DisposeManaged();
		}
		ReleaseNative();
	}
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
} // class ThreadPool

} // namespace

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct CAtlThreadingModule {
    long _opaque;
}

namespace ATL {
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _ATL_INTMAP_ENTRY {
	long _opaque;
}
} // namespace ATL
