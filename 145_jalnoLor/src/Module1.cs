/*
 * Connects a mixed native and managed module: it covers startup and shutdown bookkeeping, and
 * gives native callers helpers that work on the managed side. Managed objects, such as a loaded
 * Type, a DigitalSignatureMgr or the current error-message string, go back to native code as raw
 * pointers to GCHandles, and later calls turn those pointers back into objects. A loaded Type or
 * signature manager handle must be released through FreeManagedType or FreeSignatureHandle. Module
 * startup runs InitializeLanguageSupport first, then InitializeModule, which increments the shared
 * counter fr. HandleExitEvents and CleanUpAppInitialization later decrement fr, and whichever
 * reaches zero calls kd. The static flags, progress fields and the reference-counted lock are
 * shared state across all of these paths.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Util;
using System.Security;
using System.Runtime.CompilerServices;
using System.Threading;
using ESRI.ArcGIS.Desktop.Signing;
using b;

unsafe partial class Module1 {

	/// <summary>
	/// Set to 1 by HandleExitEvents through Interlocked.Exchange, so the exit sequence runs at most
	/// once even if several unload events fire; ResetShutdown clears it.
	/// </summary>
	[FixedAddressValueType]
	internal static int shutdownFlag;
	[FixedAddressValueType]
	internal static Progress dynamicInitProgress;
	[FixedAddressValueType]
	internal static Progress staticInitProgress;
	/// <summary>
	/// While this is 0, HandleExitEvents does nothing; ResetInitialized puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int initializedFlag;
	[FixedAddressValueType]
	internal static bool isProcessingAttach;
	[FixedAddressValueType]
	internal static Progress moduleLoadProgress;
	[FixedAddressValueType]
	internal static Progress moduleUnloadProgress;
	/// <summary>
	/// Together with __onexitbegin_app_domain this bounds an exit table of encoded function
	/// pointers; both start equal in _initatexit_app_domain, which marks the table as empty.
	/// </summary>
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitend_app_domain;
	/// <summary>
	/// Holds a raw GCHandle pointer; GetLockValue returns null while it is null and otherwise
	/// rebuilds the handle from it.
	/// </summary>
	[FixedAddressValueType]
	internal static void* lockHandle;
	/// <summary>
	/// Counts nested IncrementLock calls; it is changed with plain arithmetic rather than
	/// Interlocked, so callers must not race on it.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount;
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;
	[FixedAddressValueType]
	internal static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// DecodePointer and EncodePointer are paired: a pointer stored after EncodePointer must be
	/// passed through DecodePointer before it is dereferenced.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint="DecodePointer", CallingConvention=CallingConvention.Winapi)]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern void* DecodePointer(void* _Ptr);

	[DllImport("KERNEL32.dll", EntryPoint="EncodePointer", CallingConvention=CallingConvention.Winapi)]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void* EncodePointer(void* _Ptr);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _com_issue_error(int p0);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxDetectRethrow(void* p0);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeSized(void* p0, ulong p1);

	[DllImport("ucrtbase.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0, ulong p1);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __std_exception_destroy(__std_exception_data* p0);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

	[DllImport("ole32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int OleRun(IUnknown* p0);

	[DllImport("ole32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);

	[DllImport("user32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern HWND__* GetActiveWindow();

	[DllImport("oleaut32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SysFreeString(char* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int InitCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[DllImport("kernel32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	[DllImport("kernel32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RaiseException(uint p0, uint p1, uint p2, ulong* p3);

	[DllImport("kernel32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ATL.CAtlComModule* ComModuleInit(ATL.CAtlComModule* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ComModuleRelease(ATL.CAtlComModule* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ComModuleUpdate(ATL.CAtlComModule* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[DllImport("ucrtbase.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* p0, void* p1, ulong p2);

	[DllImport("ucrtbase.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern char* wcsncpy(char* p0, char* p1, ulong p2);

	[DllImport("kernel32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetTickCount();

	[DllImport("ESRI.DADF.Core.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReportMessage(sbyte* p0);

	[DllImport("ucrtbase.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, ulong p4);

	[DllImport("ucrtbase.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(ulong p0);

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ComModuleTerm(ATL.CAtlComModule* p0);

	[DllImport("ucrtbase.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void free(void* p0);

	[DllImport("kernel32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* LocalFree(void* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* _getFiberPtrId();

	[DllImport("ucrtbase.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("kernel32.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport("ucrtbase.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("vcruntime140.dll", CharSet=CharSet.None, ExactSpelling=false, CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait_v2();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[DllImport("ESRI.DADF.Core.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	/// <summary>
	/// Zeroes the first 8 bytes of s before calling gy, so s never keeps stale contents; gy's
	/// result is treated as an HRESULT.
	/// </summary>
	internal static o* VariantFromUnknown(o* s, IUnknown* p) {
		 *(long*)s  = 0;
		int t = gy(s, p);
		// Negative values are failures and go to _com_issue_error, except the single code
		// -2147467262, which is let through and still returns s.
		if (t < 0 && t != -2147467262) {
			_com_issue_error(t);
		}
		return s;
	}

	internal static void FreeBstr(ATL.CComBSTR* p) {
		// Reads the first pointer-sized field of the CComBSTR as the string pointer and frees that
		// string; the field itself is not cleared.
		SysFreeString(*(char**)p);
	}

	/// <summary>
	/// Has an empty body, so calling it has no effect.
	/// </summary>
	internal static void DestroyAtlModule(ATL._ATL_MODULE70* p) {
	}

	internal static void RaiseError(uint dwExceptionCode, uint dwExceptionFlags) {
		// Raises the exception with zero arguments and a null argument array.
		RaiseException(dwExceptionCode, dwExceptionFlags, 0, null);
	}

	/// <summary>
	/// Returns a pointer to a Normal GCHandle that keeps the resolved Type alive; the caller owns
	/// it and must release it with FreeManagedType. It returns null if the assembly name or class
	/// name is null, or if the type cannot be resolved.
	/// </summary>
	internal static void* GetManagedType(char* _assembly, char* _path, char* _className) {
		if (_assembly != null && _className != null) {
			string _asmString = new string(_assembly);
			Type ?type = null;
			Assembly ?asm = null;
			try {
				// An explicit path is only tried if the file exists; a load failure there is
				// logged, asm stays null, and the code falls back to loading by assembly name.
				if (_path != null) {
					string path = new string(_path);
					try {
						if (File.Exists(path)) {
							asm = Assembly.LoadFrom(path);
						}
					} catch (Exception e) {
						System.Diagnostics.Debug.WriteLine(e.Message);
					}
				}
				if (asm == (Assembly)null) {
					asm = Assembly.Load(_asmString);
				}
				if (asm == (Assembly)null) {
					return null;
				}
				string className = new string(_className);
				// With throwOnError set to true, a missing class throws instead of returning null;
				// the outer catch logs it, type stays null and the method returns null.
				type = asm.GetType(className, true);
			} catch (System.Exception e) {
				System.Diagnostics.Debug.WriteLine(e.Message);
			}
			if (type == (Type)null) {
				return null;
			}
			IntPtr ctorHandle = (IntPtr)GCHandle.Alloc(type, GCHandleType.Normal);
			return ctorHandle.ToPointer();
		}
		return null;
	}

	/// <summary>
	/// A null handle is ignored, and any exception from converting or freeing the handle is
	/// swallowed, so a bad pointer does not reach the native caller.
	/// </summary>
	internal static void FreeManagedType(void* typeHandle) {
		if (typeHandle != null)
			try {
				IntPtr h = new IntPtr(typeHandle);
				GCHandle typeGcHandle = (GCHandle)h;
				typeGcHandle.Free();
			}
			 catch (Exception) {
			}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ManagedProcessMessage(tagMSG* pMsg) {
		// Every path returns false, whatever the message holds.
		if (pMsg != null && *(long*)pMsg != 0)
			return false;
		return false;
	}

	internal static void ManagedForceCollect() {
		// Throttles collection to at most once per 300 ms of tick count, measured from the tick
		// stored in ee. A second call 120 ms after a collection skips; a call 300 ms or more after
		// it collects.
		if (GetTickCount() - ee >= 300) {
			ee = GetTickCount();
			// Collect, wait for finalizers, then collect again, so objects freed only after their
			// finalizers ran are reclaimed in the same call.
			GC.Collect();
			GC.WaitForPendingFinalizers();
			GC.Collect();
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HTTPDownloadFile(char* url, char* destination) {
		if (url != null && destination != null) {
			Util.HTTPDownLoad clsDownload = new Util.HTTPDownLoad();
			string url1, file1;
			file1 = new string(destination);
			url1 = new string(url);
			return clsDownload.DownloadFile(url1, file1);
		}
		return false;
	}

	/// <summary>
	/// Returns null for a null name or a file with no signatures; otherwise it returns a Normal
	/// GCHandle that keeps the manager alive until FreeSignatureHandle is called.
	/// </summary>
	internal static void* GetSignatureHandle(char* inputFileName) {
		if (inputFileName == null) {
			return null;
		}
		DigitalSignatureMgr mgr = new DigitalSignatureMgr(new string(inputFileName));
		if (mgr.SignatureCount == 0) {
			return null;
		}
		IntPtr ctorHandle = (IntPtr)GCHandle.Alloc(mgr, GCHandleType.Normal);
		return ctorHandle.ToPointer();
	}

	/// <summary>
	/// Returns 0 if the handle cannot be turned back into a DigitalSignatureMgr, so 0 can mean
	/// either an invalid handle or no signatures.
	/// </summary>
	internal static int GetSignatureCount(void* hSig) {
		try {
			nint f = new IntPtr(hSig);
			GCHandle ctorHandle = (GCHandle)f;
			return ((DigitalSignatureMgr)ctorHandle.Target).SignatureCount;
		}
		 catch (Exception) {
		}
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ShowCertificate(void* hSig, int index, HWND__* hParent) {
		try {
			nint i = new IntPtr(hSig);
			GCHandle ctorHandle = (GCHandle)i;
			DigitalSignatureMgr gpsDigitalSignatureMgr = (DigitalSignatureMgr)ctorHandle.Target;
			if (index >= gpsDigitalSignatureMgr.SignatureCount) {
				return false;
			}
			DigitalSignature dsCurrentSig = gpsDigitalSignatureMgr.Signatures[index];
			nint h = new IntPtr(hParent);
			dsCurrentSig.ShowCertificate(h);
			return true;
		}
		 catch (Exception) {
		}
		return false;
	}

	internal static void FreeSignatureHandle(void* hSig) {
		// Signature handles are plain GCHandles, the same kind GetManagedType returns, so the same
		// release path applies.
		FreeManagedType(hSig);
	}

	internal static void ReleaseAllocator(std.r* p) {
	}

	/// <summary>
	/// Allocates room for one more char than the stored capacity, then restores the value, so the
	/// caller sees its capacity unchanged. Example: a capacity of 7 gives 8 chars (16 bytes) from
	/// AllocateChars, and *_Capacity is 7 again on return.
	/// </summary>
	internal static char* AllocateForCapacity(std.v* _Al, ulong* _Capacity) {
		 *(long*)_Capacity += 1;
		ulong _Capacity_ = (ulong)(*(long*)_Capacity);
		char* _Ptr = AllocateChars(_Al, _Capacity_);
		 *(long*)_Capacity += -1;
		return _Ptr;
	}

	internal static void ReleaseStringBuffer(std.u._Bxty* p) {
	}

	internal static char* CopyChars(char* _First1, char* _First2, ulong _Count) {
		// The count is in chars, so it is doubled to bytes; memmove keeps the copy correct even
		// when the source and destination overlap.
		memmove(_First1, _First2, _Count * 2);
		return _First1;
	}

	internal static char* AllocateChars(std.v* p, ulong _Count) {
		// Counts above 9223372036854775807 go to hx before the byte size is computed; at that
		// limit, count times 2 still fits in a ulong.
		if (_Count > 9223372036854775807) {
			hx();
		}
		ulong _Bytes = _Count * 2;
		void* _Ptr;
		// The allocation path depends on the byte size. A size of zero gives null, 4096 bytes or
		// more go through iu, and smaller sizes go through @new. Example: 3000 chars is 6000 bytes
		// and uses iu, while 100 chars is 200 bytes and uses @new.
		if (_Bytes == 0) {
			_Ptr = null;
		} else if (_Bytes >= 4096) {
			_Ptr = iu(_Bytes);
		} else {
			_Ptr = (void*)@new(_Bytes);
		}
		return (char*)_Ptr;
	}

	internal static void RegisterThreadTerminate() {
		_atexit_m((delegate*<void>)(&iy));
	}

	internal static void ThrowWorkerThreadInvalid() {
		throw new System.InvalidOperationException("The associated worker thread is no longer valid.");
	}

	internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage) {
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterUnloadHandler(System.EventHandler handler) {
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code() {
		// Dllmain reason values 0 and 1 report that managed code is not usable, and any other
		// value reports that it is.
		uint __scrt_native_dllmain_reason_ = __scrt_native_dllmain_reason;
		switch(__scrt_native_dllmain_reason_)
		{
			case 0:
			case 1:
				return false;
		}
		return true;
	}

	[SecuritySafeCritical]
	internal static int KeepCookieAlive(void* cookie) {
		System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsNativeInitialization() {
		int return_;
		// The result is true if either clause holds; the second clause also requires the native
		// startup state to still be uninitialized.
		if ((ji() && !fq) || (jj() && !fw && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)) {
			return_ = 1;
		} else {
			return_ = 0;
		}
		return (byte)return_ != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsManagedApp() {
		return fo;
	}

	internal static void ResetInitialized() {
		initializedFlag = 0;
	}

	internal static void ResetShutdown() {
		shutdownFlag = 0;
	}

	internal static void ResetAttachFlag() {
		isProcessingAttach = false;
	}

	internal static void ResetModuleLoadProgress() {
		moduleLoadProgress = Progress.NotStarted;
	}

	internal static void ResetDynamicInitProgress() {
		dynamicInitProgress = Progress.NotStarted;
	}

	internal static void ResetModuleUnloadProgress() {
		moduleUnloadProgress = Progress.NotStarted;
	}

	internal static void ResetStaticInitProgress() {
		staticInitProgress = Progress.NotStarted;
	}

	[SecuritySafeCritical]
	internal static void InitializeDefaultDomain(LanguageSupport* p) {
		// The error message is set before the step runs, so a failure inside jm reports this stage
		// through GetErrorMessage.
		SetErrorMessage((aw*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		jm();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RegisterUnload(LanguageSupport* p) {
		SetErrorMessage((aw*)p, "The C++ module failed to load during registration for the unload events.\n");
		RegisterUnloadHandler(new System.EventHandler(HandleExitEvents));
	}

	[SecurityCritical]
	internal static void InvokeAppExit() {
		_app_exit_callback();
	}

	[SecurityCritical]
	internal static int ManagedExit(void* cookie) {
		_exit_callback();
		fq = false;
		if (ft) {
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			ft = false;
		}
		fw = false;
		return 0;
	}

	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void HandleExitEvents(System.Object ?A_0, System.EventArgs ?A_1) {
		// Only the first caller, the one that swaps shutdownFlag from 0 to 1, proceeds. Only the
		// call that drops fr to zero runs kd, after the app exit callback.
		if (initializedFlag != 0 && Interlocked.Exchange(ref shutdownFlag, 1) == 0) {
			bool isLastRef = Interlocked.Decrement(ref fr) == 0;
			InvokeAppExit();
			if (isLastRef) {
				kd();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void CleanUpAppInitialization(LanguageSupport* p, System.Exception innerException) {
		try {
			bool isLastRef = Interlocked.Decrement(ref fr) == 0;
			InvokeAppExit();
			if (isLastRef) {
				kd();
			}
		}
		 catch (System.Exception e) {
			ThrowNestedModuleLoadException(innerException, e);
		}
		 catch {
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal static LanguageSupport* InitializeLanguageSupport(LanguageSupport* p) {
		AllocateErrorMessage((aw*)p);
		return p;
	}

	[SecurityCritical]
	internal static void FreeLanguageSupport(LanguageSupport* p) {
		FreeErrorMessage((aw*)p);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void InitializeModule(LanguageSupport* p) {
		bool registered = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try {
			SetErrorMessage((aw*)p, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try {
			}
			finally {
				Interlocked.Increment(ref fr);
				registered = true;
			}
			ka(p);
		}
		 catch (System.Exception e) {
			if (registered) {
				CleanUpAppInitialization(p, e);
			}
			ThrowModuleLoadException(GetErrorMessage((aw*)p), e);
		}
		 catch {
			if (registered) {
				CleanUpAppInitialization(p, null);
			}
			ThrowModuleLoadException(GetErrorMessage((aw*)p), (System.Exception?)null);
		}
	}

	[SecuritySafeCritical]
	internal static string GetErrorMessage(aw* p) {
		// The first 8 bytes of the structure hold a GCHandle pointer created by
		// AllocateErrorMessage, so this method must only run between AllocateErrorMessage and
		// FreeErrorMessage.
		nint ptr = new IntPtr(*(long*)p);
		GCHandle handle = (GCHandle)ptr;
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static aw* SetErrorMessage(aw* p, string t) {
		nint ptr = new IntPtr(*(long*)p);
		GCHandle handle = (GCHandle)ptr;
		// Replaces the handle's target in place, so the stored pointer stays valid and only the
		// string changes.
		handle.Target = t;
		return p;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void FreeErrorMessage(aw* p) {
		// Frees the handle and zeroes the stored pointer; calling Get or Set afterwards is
		// invalid.
		nint ptr = new IntPtr(*(long*)p);
		GCHandle handle = (GCHandle)ptr;
		handle.Free();
		 *(long*)p = 0;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static aw* AllocateErrorMessage(aw* p) {
		// Allocates a handle with a null target; it has no message until SetErrorMessage is
		// called.
		IntPtr ptr = (IntPtr)GCHandle.Alloc(null);
		 *(void**)p = ptr.ToPointer();
		return p;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static ValueType ?GetLockValue() {
		if (lockHandle != null) {
			nint ptr = new IntPtr(lockHandle);
			return (ValueType)GCHandle.FromIntPtr(ptr);
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void SetLockValue(System.Object value) {
		lockHandle = null;
		kp(value);
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasLock() {
		int return_;
		if (kq() == null) {
			return_ = 0;
		} else {
			return_ = 1;
		}
		return (byte)return_ != 0;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void IncrementLock() {
		// The first reference creates a fresh lock object and restarts the count at 0, then every
		// call adds one. Example: two IncrementLock calls give a count of 2, and kr runs only
		// after the second DecrementLock.
		if (!HasLock()) {
			SetLockValue(new object());
			lockRefCount = 0;
		}
		lockRefCount += 1;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void DecrementLock() {
		lockRefCount += -1;
		if (lockRefCount == 0) {
			kr();
		}
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void EnterLock() {
		System.Threading.Monitor.Enter(kq());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitLock() {
		System.Threading.Monitor.Exit(kq());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock() {
		// Returns true only when a lock object exists and Monitor.Enter has been called on it;
		// with no lock object it returns false without blocking.
		bool valueWasCreated = false;
		if (HasLock()) {
			EnterLock();
			valueWasCreated = true;
		}
		return valueWasCreated;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock() {
		// Returns true only if a lock object existed and Monitor.Exit was called; the caller must
		// hold the monitor for Exit to succeed.
		bool valueWasReleased = false;
		if (HasLock()) {
			ExitLock();
			valueWasReleased = true;
		}
		return valueWasReleased;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AddReference() {
		// Returns whether a lock object exists after the increment; the two atexit initializers
		// test this result.
		IncrementLock();
		return HasLock();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void RemoveReference() {
		DecrementLock();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static int _initatexit_m() {
		bool tADD_COUNT_ = true;
		int return_ = 0;
		if (AddReference() == tADD_COUNT_) {
			// 256 bytes hold 32 function pointers of 8 bytes each, which is where the size of 32
			// comes from. The stored pointer is encoded, and begin and end start equal, meaning an
			// empty list.
			IntPtr _10_ = Marshal.AllocHGlobal(256);
			gi = (delegate*<void>*)EncodePointer(_10_.ToPointer());
			gm = gi;
			gj = 32;
			return_ = 1;
		}
		return return_;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static int _initatexit_app_domain() {
		bool tADD_COUNT_ = true;
		// Unlike _initatexit_m, this returns 1 whether or not AddReference succeeded; the table is
		// set up only when it did.
		if (AddReference() == tADD_COUNT_) {
			IntPtr _10_ = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(_10_.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandle() {
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
		// The pointer value is treated as a metadata method token: its low 32 bits are resolved in
		// this assembly's module, and the native entry point of that method is returned.
		IntPtr functionPointer = GetModuleHandle().ResolveMethodHandle((int)((nint)methodToken)).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
