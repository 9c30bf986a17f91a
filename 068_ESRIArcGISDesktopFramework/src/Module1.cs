/*
 * Connects native COM wrapper objects to the managed framework objects they host, and keeps the
 * module's start-up and unload bookkeeping. Most wrapper structs store a GCHandle as a 32-bit int
 * at a fixed byte offset. The event methods turn that slot back into the managed Button, Tool,
 * View or other object and call its Internal method; when no debugger is attached, a failure is
 * logged and then either rethrown or returned as a failure HRESULT. InitializeModule, DomainUnload
 * and CleanupOnFailure share the iw count, so their final teardown step runs only when iw reaches
 * zero. A reference-counted lock, GC-root helpers, ATL and C-runtime helpers, and an event-log
 * formatter fill out the class.
 */
using Microsoft.VisualC;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Windows.Forms;
internal partial class Module1
{
    /// <summary>
    /// Once-only guard for DomainUnload. The first call swaps it from 0 to 1 with
    /// Interlocked.Exchange. Later calls read the old value 1 and skip the unload work until
    /// ResetUnloadHandled sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadHandled;
    /// <summary>
    /// The four Progress.State fields are written here only by the Reset methods, each of which
    /// sets its field back to Idle. FixedAddressValueType keeps each of these statics at one
    /// address for its lifetime, so native code can hold a pointer to it.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress.State defaultDomainState;
    [FixedAddressValueType]
    internal static bool initializedFlag;
    [FixedAddressValueType]
    internal static b.Progress.State nativeState;
    /// <summary>
    /// DomainUnload does nothing while this is 0. In this class only ResetUnloadRegistered writes
    /// it, so it must be set non-zero somewhere else before unload handling can take effect.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadRegistered;
    [FixedAddressValueType]
    internal static b.Progress.State managedState;
    [FixedAddressValueType]
    internal static b.Progress.State processState;
    /// <summary>
    /// Capacity of the per-domain exit list, in entries. _initatexit_app_domain sets it to 32
    /// together with a 128-byte block, which is 32 slots of 4-byte function pointers.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Begin and end of the per-domain exit list. Both hold values produced by _encode_pointer, and
    /// they start out equal, which marks the list as empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw GCHandle value for the lock object, or null. GetLockHandle converts it back with
    /// GCHandle.FromIntPtr only when it is non-null, and AddLockRef sets it to null when it creates
    /// a new lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* lockHandle;
    /// <summary>
    /// Counts InitializeLock calls that ReleaseLock has not yet matched. It is updated with plain
    /// reads and writes, and ReleaseLock calls amt when the count drops to exactly 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// Native imports follow. SuppressUnmanagedCodeSecurity skips the runtime's security stack walk
    /// on each call. Most imports pass raw pointers, so the caller owns, and must keep alive, every
    /// buffer and object they point to.
    /// </summary>
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0, Exception p1);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowModuleLoadException(string p0);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void ModuleLoadFailure();
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void RegisterModuleUninitializer(EventHandler p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(void* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
    /// <summary>
    /// ThisCall imports take the native object as their first argument, so p0 is the object being
    /// built, read or destroyed, and it must point at storage laid out for that object.
    /// </summary>
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.k* StdStringConstruct(std.k* p0, std.k* p1);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void StdStringDestroy(std.k* p0);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* StdStringCStr(std.k* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteArray(void* p0);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ExceptionConstruct(std.exception* p0, std.exception* p1);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ExceptionDestroy(std.exception* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
    /// <summary>
    /// Atomic counter updates on a raw int*, each returning the counter's new value. AtlModuleLock,
    /// AtlModuleUnlock and most InternalAddRef overloads use them on count fields at fixed offsets
    /// inside native objects.
    /// </summary>
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedDecrement(int* p0);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedIncrement(int* p0);
    [DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int CoCreateInstance(_GUID* p0, IUnknown* p1, uint p2, _GUID* p3, void** p4);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void free(void* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* SysAllocString(char* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void SysFreeString(char* p0);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void RaiseException(uint p0, uint p1, uint p2, uint* p3);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MarshalerDisconnectObject(K2FreeThreadedMarshaler* p0, uint p1);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MarshalerReleaseMarshalData(K2FreeThreadedMarshaler* p0, IStream* p1);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MarshalerUnmarshalInterface(K2FreeThreadedMarshaler* p0, IStream* p1, _GUID* p2, void** p3);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MarshalerMarshalInterface(K2FreeThreadedMarshaler* p0, IStream* p1, _GUID* p2, void* p3, uint p4, void* p5, uint p6);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MarshalerGetMarshalSizeMax(K2FreeThreadedMarshaler* p0, _GUID* p1, void* p2, uint p3, void* p4, uint p5, uint* p6);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MarshalerGetUnmarshalClass(K2FreeThreadedMarshaler* p0, _GUID* p1, void* p2, uint p3, void* p4, uint p5, _GUID* p6);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern int _purecall();
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* GetResourceInstance(ATL.CAtlBaseModule* p0, int p1);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe HRSRC__* FindResourceExW(HINSTANCE__* p0, char* p1, char* p2, ushort p3);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LockResource(void* p0);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll"), SuppressUnmanagedCodeSecurity]
    public static extern void _com_issue_error(int p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* wcschr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe HINSTANCE__* LoadLibraryExW(char* p0, void* p1, uint p2);
    [DllImport("shlwapi.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* PathCombineW(char* p0, char* p1, char* p2);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int FreeLibrary(HINSTANCE__* p0);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe K2FreeThreadedMarshaler* MarshalerDestroy(K2FreeThreadedMarshaler* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.k* StdStringConstruct(std.k* p0, sbyte* p1);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* ExceptionWhat(std.exception* p0);
    [DllImport("msvcp90.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* ExceptionConstruct(std.exception* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int VariantClear(tagVARIANT* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void VariantInit(tagVARIANT* p0);
    [DllImport("ESRI.ArcGIS.Desktop.Framework.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ReleaseInterface(IUnknown** p0);
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ShowWindow(HWND__* p0, int p1);
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int IsIconic(HWND__* p0);
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int IsZoomed(HWND__* p0);
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int MoveWindow(HWND__* p0, int p1, int p2, int p3, int p4, int p5);
    [DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int GetWindowRect(HWND__* p0, tagRECT* p1);
    [DllImport("gdi32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int DeleteObject(void* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayUnlock(tagSAFEARRAY* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayLock(tagSAFEARRAY* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe tagSAFEARRAY* SafeArrayCreate(ushort p0, uint p1, tagSAFEARRAYBOUND* p2);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayRedim(tagSAFEARRAY* p0, tagSAFEARRAYBOUND* p1);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayDestroy(tagSAFEARRAY* p0);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayCopy(tagSAFEARRAY* p0, tagSAFEARRAY** p1);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayGetVartype(tagSAFEARRAY* p0, ushort* p1);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayGetUBound(tagSAFEARRAY* p0, uint p1, int* p2);
    [DllImport("oleaut32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe int SafeArrayGetLBound(tagSAFEARRAY* p0, uint p1, int* p2);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LocalFree(void* p0);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint wcsnlen(char* p0, uint p1);
    [DllImport("msvcr90.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* wcsncpy(char* p0, char* p1, uint p2);
    [DllImport("kernel32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern int IsDebuggerPresent();
    /// <summary>
    /// Answers from two native reason values, where uint.MaxValue means no value was recorded. A
    /// missing DllMain reason, or any recorded vcclrit reason, gives true. Otherwise only DllMain
    /// reasons 0 and 1 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInDllMain()
    {
        bool hasDllMainReason = __native_dllmain_reason != uint.MaxValue;
        // A DllMain reason still at uint.MaxValue returns true before the vcclrit value is read at
        // all.
        if (!hasDllMainReason)
        {
            return true;
        }
        // Any recorded vcclrit reason returns true, whatever the DllMain value is.
        bool hasVcclritReason = __native_vcclrit_reason != uint.MaxValue;
        if (hasVcclritReason)
        {
            return true;
        }
        // Example: with no vcclrit reason and a DllMain reason of 2 the result is true; with a
        // DllMain reason of 1 or 0 it is false.
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }
    /// <summary>
    /// Has the shape of a domain callback that takes a cookie pointer; it ignores the cookie and
    /// returns 0.
    /// </summary>
    internal unsafe static int EmptyDomainCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
    /// <summary>
    /// True when either of two start-up paths is still pending: alm() holds and it is false, or
    /// aln() holds, iv is false and the native start-up state is still 0. The || short-circuits, so
    /// aln() is not called when the first pair already holds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsInitialization()
    {
        bool result;
        // The comparison with 0 reads the enum's underlying value, so a native start-up state
        // other than its zero member makes the second branch false.
        if ((Module1.alm() && !Module1.it) || (Module1.aln() && !Module1.iv && 0 == (int)Module1.__native_startup_state))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }
    /// <summary>
    /// The Reset methods below each put one shared field back to its starting value (0, false or
    /// Idle) with a plain write. There is no locking or ordering among them, so the caller must
    /// sequence them.
    /// </summary>
    internal static void ResetUnloadRegistered()
    {
        Module1.unloadRegistered = 0;
    }
    internal static void ResetUnloadHandled()
    {
        Module1.unloadHandled = 0;
    }
    internal static void ResetInitializedFlag()
    {
        Module1.initializedFlag = false;
    }
    internal static void ResetManagedState()
    {
        Module1.managedState = b.Progress.State.Idle;
    }
    internal static void ResetNativeState()
    {
        Module1.nativeState = b.Progress.State.Idle;
    }
    internal static void ResetProcessState()
    {
        Module1.processState = b.Progress.State.Idle;
    }
    internal static void ResetDefaultDomainState()
    {
        Module1.defaultDomainState = b.Progress.State.Idle;
    }
    /// <summary>
    /// Stores this phase's failure text in the GC root before calling alp. If alp throws, a
    /// ThrowModuleLoadException built later from GCRootGetString on the same root reports the
    /// default-appdomain step.
    /// </summary>
    internal unsafe static void InitializeDefaultAppDomain(b.LanguageSupport* c)
    {
        Module1.GCRootAssign((f*)c, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        Module1.alp();
    }
    /// <summary>
    /// Records the unload-registration failure text, then hands DomainUnload to
    /// RegisterModuleUninitializer as an EventHandler. The text is set first, so a failure during
    /// registration is reported with it.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void InitializeUnloadEvents(b.LanguageSupport* c)
    {
        Module1.GCRootAssign((f*)c, "The C++ module failed to load during registration for the unload events.\n");
        Module1.RegisterModuleUninitializer(new EventHandler(Module1.DomainUnload));
    }
    /// <summary>
    /// Named wrapper around _app_exit_callback, used by CleanupOnFailure; DomainUnload calls
    /// _app_exit_callback directly.
    /// </summary>
    internal static void RunAppExitCallbacks()
    {
        Module1._app_exit_callback();
    }
    /// <summary>
    /// Tears down default-domain state. It runs _exit_callback and sets it to false. Only when iz
    /// is set does it call the C runtime's _cexit, set native start-up back to uninitialized and
    /// clear iz, so a repeat call does not run _cexit twice. iv is cleared in every case, the
    /// cookie is ignored and the result is always 0.
    /// </summary>
    internal unsafe static int UninitializeDefaultDomain(void* cookie)
    {
        Module1._exit_callback();
        Module1.it = false;
        // iz gates the runtime shutdown step; clearing it right after _cexit keeps the step from
        // running twice.
        if (Module1.iz)
        {
            Module1._cexit();
            Module1.__native_startup_state = __enative_startup_state.__uninitialized;
            Module1.iz = false;
        }
        Module1.iv = false;
        return 0;
    }
    /// <summary>
    /// Unload handler that InitializeUnloadEvents registers. PrePrepareMethod and the reliability
    /// contract let its code be prepared in advance, so it can run while the domain is being torn
    /// down.
    /// </summary>
    [PrePrepareMethod, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void DomainUnload(object source, EventArgs arguments)
    {
        // Acts only when unload registration is marked and this call is the first to flip
        // unloadHandled from 0 to 1. A repeated unload notification falls through with no effect.
        if (Module1.unloadRegistered != 0 && Interlocked.Exchange(ref Module1.unloadHandled, 1) == 0)
        {
            // iw is the count that InitializeModule raises. The decrement happens before the exit
            // callbacks, so only the call that takes it to 0 also runs amg. Example: iw 2 becomes
            // 1 and only _app_exit_callback runs; iw 1 becomes 0 and amg runs as well.
            bool lastDomain = Interlocked.Decrement(ref Module1.iw) == 0;
            Module1._app_exit_callback();
            if (lastDomain)
            {
                Module1.amg();
            }
        }
    }
    /// <summary>
    /// Undoes the iw increment that InitializeModule made when module set-up throws. It runs the
    /// same exit callbacks and, if iw reaches 0, amg. Any exception thrown by this cleanup is
    /// reported together with the original failure through ThrowNestedModuleLoadException.
    /// </summary>
    [DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void CleanupOnFailure(b.LanguageSupport* c, Exception innerException)
    {
        try
        {
            bool lastDomain = Interlocked.Decrement(ref Module1.iw) == 0;
            Module1.RunAppExitCallbacks();
            if (lastDomain)
            {
                Module1.amg();
            }
        }
        catch (Exception ex)
        {
            // Both the cleanup failure and the original set-up failure are passed on, so neither
            // is lost when cleanup itself throws.
            Module1.ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            // A throw that the Exception clause does not catch still reports the original failure,
            // with null for the cleanup exception.
            Module1.ThrowNestedModuleLoadException(innerException, null);
        }
    }
    /// <summary>
    /// Brings the module up: it sets the general load-failure text, raises iw, then calls amd. On
    /// any throw it rolls back the iw increment through CleanupOnFailure, but only if the increment
    /// happened. It then raises ThrowModuleLoadException with the text the GC root holds at that
    /// moment.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
    internal unsafe static void InitializeModule(b.LanguageSupport* c)
    {
        bool incremented = false;
        // Marks the following try as a constrained execution region, so its handlers are prepared
        // before the protected code runs.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            Module1.GCRootAssign((f*)c, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the incremented flag sit in the finally of an empty try. A thread
            // abort cannot break into a finally block, so the flag and the count stay in step and
            // the rollback in the catch stays balanced.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref Module1.iw);
                incremented = true;
            }
            Module1.amd(c);
        }
        catch (Exception ex)
        {
            // Cleanup runs only after a successful increment; a failure in GCRootAssign, before iw
            // was raised, skips straight to reporting.
            if (incremented)
            {
                Module1.CleanupOnFailure(c, ex);
            }
            // GCRootGetString returns the most recent phase text assigned to this root, so the
            // message names the last phase that set it before the failure.
            Module1.ThrowModuleLoadException(Module1.GCRootGetString((f*)c), ex);
        }
        catch
        {
            if (incremented)
            {
                Module1.CleanupOnFailure(c, null);
            }
            Module1.ThrowModuleLoadException(Module1.GCRootGetString((f*)c), null);
        }
    }
    /// <summary>
    /// Prepares a LanguageSupport block by allocating its GC root. It must run before
    /// InitializeModule or the phase methods, which all write through that root;
    /// LanguageSupportDestroy frees it afterwards.
    /// </summary>
    internal unsafe static b.LanguageSupport* LanguageSupportConstruct(b.LanguageSupport* c)
    {
        Module1.GCRootConstruct((f*)c);
        return c;
    }
    /// <summary>
    /// Frees the root that LanguageSupportConstruct allocated. Using the block after this throws,
    /// because its handle slot is zero.
    /// </summary>
    internal unsafe static void LanguageSupportDestroy(b.LanguageSupport* c)
    {
        Module1.FreeGCRoot((f*)c);
    }
    /// <summary>
    /// Allocates a GCHandle with no target and stores its value in the first four bytes of the
    /// block; GCRootAssign later sets the target.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static f* GCRootConstruct(f* c)
    {
        // GCHandle.Alloc(null) creates a normal handle, so any target assigned later stays
        // reachable until FreeGCRoot runs. The value is kept as an int, so this layout holds
        // 4-byte handle values.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(int*)c = (int)intPtr;
        return c;
    }
    /// <summary>
    /// Frees the handle held in the first four bytes and zeroes the slot. Converting a zero slot
    /// back to a GCHandle throws, so each root must be freed once and not used afterwards.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(f* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    /// <summary>
    /// Replaces the handle's target in place. The handle itself does not change, so the stored slot
    /// value stays valid, and the previous target becomes collectable if nothing else holds it.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static f* GCRootAssign(f* c, string value)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Target = value;
        return c;
    }
    /// <summary>
    /// Returns the current target cast to string. A root whose target is null returns null, and a
    /// target that is not a string makes the cast throw.
    /// </summary>
    internal unsafe static string GCRootGetString(f* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (string)gCHandle.Target;
    }
    /// <summary>
    /// Returns the lock handle boxed as a GCHandle, or null while lockHandle is unset.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ValueType GetLockHandle()
    {
        if (Module1.lockHandle != null)
        {
            IntPtr intPtr = new IntPtr(Module1.lockHandle);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }
    /// <summary>
    /// The lock counts as created whenever ams() returns non-null. EnterLock, ExitLock and
    /// AddLockRef all decide their path from this check.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockObjectCreated()
    {
        return Module1.ams() != null;
    }
    /// <summary>
    /// Adds one reference to the shared lock, creating it on first use. A new object is passed to
    /// amr, lockHandle is cleared and the count restarts at 0 before it is raised, so the first
    /// call leaves lockRefCount at 1.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void AddLockRef()
    {
        if (!Module1.IsLockObjectCreated())
        {
            object lockObject = new object();
            Module1.lockHandle = null;
            Module1.amr(lockObject);
            Module1.lockRefCount = 0;
        }
        // Runs on both paths, so every call adds exactly one reference, whether or not it created
        // the lock.
        Module1.lockRefCount = Module1.lockRefCount + 1;
    }
    /// <summary>
    /// Enters the Monitor on the object that ams() returns and reports true. With no lock object it
    /// returns false and takes no lock, so a caller should call ExitLock only after this returned
    /// true.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnterLock()
    {
        bool result = false;
        if (Module1.IsLockObjectCreated())
        {
            Monitor.Enter(Module1.ams());
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Exits the Monitor on the same object. It must pair with a successful EnterLock on the same
    /// thread, since Monitor.Exit throws for a thread that does not hold the lock.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ExitLock()
    {
        bool result = false;
        if (Module1.IsLockObjectCreated())
        {
            Monitor.Exit(Module1.ams());
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Adds a lock reference and reports whether a lock object now exists. The exit-list set-up
    /// methods compare this result with true before they allocate.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        Module1.AddLockRef();
        return Module1.IsLockObjectCreated();
    }
    /// <summary>
    /// Drops one lock reference and calls amt when the count reaches exactly 0. Each call must
    /// match an earlier InitializeLock, so the count reaches 0 only when every reference has been
    /// released.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        Module1.lockRefCount = Module1.lockRefCount - 1;
        if (Module1.lockRefCount == 0)
        {
            Module1.amt();
        }
    }
    /// <summary>
    /// Sets up the process-wide exit list in je, jf and jd when a lock object is available, and
    /// returns 1. If InitializeLock reports no lock object, nothing is allocated and it returns 0.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (Module1.InitializeLock() == flag)
        {
            // 128 bytes hold 32 slots of four bytes each, the same 32 that is written to jd below.
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            // The block's address is stored after passing through _encode_pointer, and jf receives
            // the same encoded value, so the two start out equal.
            Module1.je = (delegate*<void>*)Module1._encode_pointer(intPtr.ToPointer());
            Module1.jf = Module1.je;
            Module1.jd = 32u;
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Per-domain twin of _initatexit_m that uses the named __onexit fields. Unlike _initatexit_m
    /// it returns 1 even when no lock object exists, and in that case it leaves the list fields
    /// untouched.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool flag = true;
        if (Module1.InitializeLock() == flag)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1._encode_pointer(intPtr.ToPointer());
            Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
            Module1.__exit_list_size_app_domain = 32u;
        }
        return 1;
    }
    /// <summary>
    /// Returns the character pointer of the string object (std.k) that sits 12 bytes into the
    /// logic_error. The pointer stays valid only while that object is alive and unchanged.
    /// </summary>
    internal unsafe static sbyte* LogicErrorWhat(std.logic_error* c)
    {
        return Module1.StdStringCStr((std.k*)((byte*)c + 12));
    }
    /// <summary>
    /// Gets the module that defines the ThisModule type, for resolving metadata tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// Treats the incoming function-pointer value as a 32-bit metadata method token, resolves it
    /// against this module and returns the native entry point of that method.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = Module1.GetThisModuleHandle();
        // A value that is not a method token in this module makes ResolveMethodHandle throw, so
        // only tokens from this module may be passed in.
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
    /// <summary>
    /// Forwards to anq with the pointer cast to the type that anq takes. ComModuleDestroy and
    /// AtlModuleDestroy forward to aob in the same way.
    /// </summary>
    internal unsafe static void DADFModuleDestroy(CDADFModule* c)
    {
        Module1.anq((ATL.av*)c);
    }
    internal unsafe static void ComModuleDestroy(ATL.aw* c)
    {
        Module1.aob((ATL.CAtlModule*)c);
    }
    /// <summary>
    /// Atomically decrements the lock count kept as an int 8 bytes into the ATL module and returns
    /// the new count. AtlModuleLock increments the same field.
    /// </summary>
    internal unsafe static int AtlModuleUnlock(ATL.CAtlModule* c)
    {
        return Module1.InterlockedDecrement((int*)((byte*)c + 8));
    }
    internal unsafe static int AtlModuleLock(ATL.CAtlModule* c)
    {
        return Module1.InterlockedIncrement((int*)((byte*)c + 8));
    }
    /// <summary>
    /// Frees the BSTR whose pointer is the first field of the CComBSTR. The field is not cleared
    /// afterwards, so the wrapper must not be freed or read again.
    /// </summary>
    internal unsafe static void ComBstrDestroy(ATL.CComBSTR* c)
    {
        Module1.SysFreeString(*(char**)c);
    }
    /// <summary>
    /// Initializes the critical section at the start of the CComCriticalSection and returns an
    /// HRESULT, 0 on success. The result starts as a failure code, so any path that does not reach
    /// the assignment reports failure.
    /// </summary>
    internal unsafe static int CriticalSectionInit(ATL.CComCriticalSection* c)
    {
        int result = -2147467259;
        try
        {
            Module1.InitializeCriticalSection((_RTL_CRITICAL_SECTION*)c);
            result = 0;
        }
        catch when (-1073741801 == Marshal.GetExceptionCode())
        {
            // Only a structured exception with the matched code is turned into this failure
            // HRESULT; any other exception from InitializeCriticalSection propagates to the
            // caller.
            result = -2147024882;
        }
        return result;
    }
    /// <summary>
    /// Compares two 16-byte GUIDs as four 32-bit words, stopping at the first difference. It
    /// returns 1 when they are equal and 0 otherwise.
    /// </summary>
    internal unsafe static int InlineIsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        int result;
        if (*(int*)rguid1 == *(int*)rguid2 && *(int*)((byte*)rguid1 + 4) == *(int*)((byte*)rguid2 + 4) && *(int*)((byte*)rguid1 + 8) == *(int*)((byte*)rguid2 + 8) && *(int*)((byte*)rguid1 + 12) == *(int*)((byte*)rguid2 + 12))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    internal unsafe static void AtlModuleDestroy(ATL.CAtlModule* c)
    {
        Module1.aob(c);
    }
    /// <summary>
    /// Plain, non-atomic read of the count that AtlModuleLock and AtlModuleUnlock change, so
    /// another thread may have changed it by the time the value is returned.
    /// </summary>
    internal unsafe static int AtlModuleGetLockCount(ATL.CAtlModule* c)
    {
        return *(int*)((byte*)c + 8);
    }
    /// <summary>
    /// Click handler for a button wrapper. The managed Button's GCHandle sits 4 bytes into the
    /// wrapper, and GetButton reads the same slot through a pointer to it. With a debugger
    /// attached, the call runs outside any try and an exception travels on unlogged; otherwise a
    /// failure is logged under the button's ID and rethrown. A normal return yields 0.
    /// </summary>
    internal unsafe static int ButtonOnClick(CCWButton* c)
    {
        // Either the native or the managed debugger check selects the direct path. The remaining
        // event handlers share this same split.
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Button)gCHandle.Target).InternalOnClick();
        }
        else
        {
            try
            {
                // The non-debug path goes through GetButton, which casts the handle's target; a
                // target of another type throws here and is logged like any other failure.
                Module1.GetButton((bo*)((byte*)c + 4)).InternalOnClick();
            }
            catch (Exception ex)
            {
                // Reads the handle again from the same slot to get the Button's ID for the log
                // entry. LogDADFFailure writes nothing if IsComponentLogged already reports that
                // ID.
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Button button = (ESRI.ArcGIS.Desktop.Framework.Button)handle.Target;
                Module1.LogDADFFailure("OnClick", button.ID, ex);
                // A bare throw rethrows the same exception and keeps its original stack trace.
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Same dispatch as ButtonOnClick, calling InternalOnUpdate and logging failures under
    /// "OnUpdate".
    /// </summary>
    internal unsafe static int ButtonOnUpdate(CCWButton* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Button)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetButton((bo*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Button button = (ESRI.ArcGIS.Desktop.Framework.Button)handle.Target;
                Module1.LogDADFFailure("OnUpdate", button.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Copies bText, a NUL-terminated wide string, into a managed string before InternalOnChange
    /// runs; a null bText becomes an empty string.
    /// </summary>
    internal unsafe static int EditBoxOnChange(CCWEditBox* c, char* bText)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.EditBox)gCHandle.Target).InternalOnChange(new string(bText));
        }
        else
        {
            try
            {
                Module1.GetEditBox((bq*)((byte*)c + 4)).InternalOnChange(new string(bText));
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.EditBox editBox = (ESRI.ArcGIS.Desktop.Framework.EditBox)handle.Target;
                Module1.LogDADFFailure("OnChange", editBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Edit-box update request; the handle slot and the error handling are the same as in
    /// EditBoxOnChange.
    /// </summary>
    internal unsafe static int EditBoxOnUpdate(CCWEditBox* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.EditBox)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetEditBox((bq*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.EditBox editBox = (ESRI.ArcGIS.Desktop.Framework.EditBox)handle.Target;
                Module1.LogDADFFailure("OnUpdate", editBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Edit-box focus entry, logged as "OnEnter" on failure and then rethrown.
    /// </summary>
    internal unsafe static int EditBoxOnEnter(CCWEditBox* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.EditBox)gCHandle.Target).InternalOnEnter();
        }
        else
        {
            try
            {
                Module1.GetEditBox((bq*)((byte*)c + 4)).InternalOnEnter();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.EditBox editBox = (ESRI.ArcGIS.Desktop.Framework.EditBox)handle.Target;
                Module1.LogDADFFailure("OnEnter", editBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Edit-box focus exit, logged as "OnLeave" on failure and then rethrown.
    /// </summary>
    internal unsafe static int EditBoxOnLeave(CCWEditBox* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.EditBox)gCHandle.Target).InternalOnLeave();
        }
        else
        {
            try
            {
                Module1.GetEditBox((bq*)((byte*)c + 4)).InternalOnLeave();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.EditBox editBox = (ESRI.ArcGIS.Desktop.Framework.EditBox)handle.Target;
                Module1.LogDADFFailure("OnLeave", editBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Passes the spin step to InternalOnSpin unchanged. Its sign and size are whatever the native
    /// caller sent, and nothing is checked here.
    /// </summary>
    internal unsafe static int SpinnerOnSpin(CCWSpinner* c, int increment)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Spinner)gCHandle.Target).InternalOnSpin(increment);
        }
        else
        {
            try
            {
                Module1.GetSpinner((bs*)((byte*)c + 4)).InternalOnSpin(increment);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Spinner spinner = (ESRI.ArcGIS.Desktop.Framework.Spinner)handle.Target;
                Module1.LogDADFFailure("OnSpin", spinner.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Spinner text change: bText is copied into a managed string, with null giving an empty
    /// string, and sent to InternalOnChange.
    /// </summary>
    internal unsafe static int SpinnerOnChange(CCWSpinner* c, char* bText)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Spinner)gCHandle.Target).InternalOnChange(new string(bText));
        }
        else
        {
            try
            {
                Module1.GetSpinner((bs*)((byte*)c + 4)).InternalOnChange(new string(bText));
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Spinner spinner = (ESRI.ArcGIS.Desktop.Framework.Spinner)handle.Target;
                Module1.LogDADFFailure("OnChange", spinner.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Spinner update request; failures are logged under "OnUpdate" and rethrown.
    /// </summary>
    internal unsafe static int SpinnerOnUpdate(CCWSpinner* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Spinner)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetSpinner((bs*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Spinner spinner = (ESRI.ArcGIS.Desktop.Framework.Spinner)handle.Target;
                Module1.LogDADFFailure("OnUpdate", spinner.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Spinner focus entry, same pattern as the edit-box version.
    /// </summary>
    internal unsafe static int SpinnerOnEnter(CCWSpinner* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Spinner)gCHandle.Target).InternalOnEnter();
        }
        else
        {
            try
            {
                Module1.GetSpinner((bs*)((byte*)c + 4)).InternalOnEnter();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Spinner spinner = (ESRI.ArcGIS.Desktop.Framework.Spinner)handle.Target;
                Module1.LogDADFFailure("OnEnter", spinner.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Spinner focus exit; the spinner's ID is read from the same handle slot for logging.
    /// </summary>
    internal unsafe static int SpinnerOnLeave(CCWSpinner* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Spinner)gCHandle.Target).InternalOnLeave();
        }
        else
        {
            try
            {
                Module1.GetSpinner((bs*)((byte*)c + 4)).InternalOnLeave();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Spinner spinner = (ESRI.ArcGIS.Desktop.Framework.Spinner)handle.Target;
                Module1.LogDADFFailure("OnLeave", spinner.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// The combo box's edit-text change goes to InternalOnChange, but failures are logged under
    /// "OnEditChange", so the log names the native event.
    /// </summary>
    internal unsafe static int ComboBoxOnEditChange(CCWComboBox* c, char* bText)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.ComboBox)gCHandle.Target).InternalOnChange(new string(bText));
        }
        else
        {
            try
            {
                Module1.GetComboBox((bu*)((byte*)c + 4)).InternalOnChange(new string(bText));
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.ComboBox comboBox = (ESRI.ArcGIS.Desktop.Framework.ComboBox)handle.Target;
                Module1.LogDADFFailure("OnEditChange", comboBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Combo box update request, logged as "OnUpdate" on failure.
    /// </summary>
    internal unsafe static int ComboBoxOnUpdate(CCWComboBox* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.ComboBox)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetComboBox((bu*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.ComboBox comboBox = (ESRI.ArcGIS.Desktop.Framework.ComboBox)handle.Target;
                Module1.LogDADFFailure("OnUpdate", comboBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Passes index to InternalOnSelChange unchanged; no range check happens at this layer.
    /// </summary>
    internal unsafe static int ComboBoxOnSelChange(CCWComboBox* c, int index)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.ComboBox)gCHandle.Target).InternalOnSelChange(index);
        }
        else
        {
            try
            {
                Module1.GetComboBox((bu*)((byte*)c + 4)).InternalOnSelChange(index);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.ComboBox comboBox = (ESRI.ArcGIS.Desktop.Framework.ComboBox)handle.Target;
                Module1.LogDADFFailure("OnSelChange", comboBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Combo box focus entry, logged as "OnEnter" on failure.
    /// </summary>
    internal unsafe static int ComboBoxOnEnter(CCWComboBox* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.ComboBox)gCHandle.Target).InternalOnEnter();
        }
        else
        {
            try
            {
                Module1.GetComboBox((bu*)((byte*)c + 4)).InternalOnEnter();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.ComboBox comboBox = (ESRI.ArcGIS.Desktop.Framework.ComboBox)handle.Target;
                Module1.LogDADFFailure("OnEnter", comboBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Combo box focus exit, logged as "OnLeave" on failure.
    /// </summary>
    internal unsafe static int ComboBoxOnLeave(CCWComboBox* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.ComboBox)gCHandle.Target).InternalOnLeave();
        }
        else
        {
            try
            {
                Module1.GetComboBox((bu*)((byte*)c + 4)).InternalOnLeave();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.ComboBox comboBox = (ESRI.ArcGIS.Desktop.Framework.ComboBox)handle.Target;
                Module1.LogDADFFailure("OnLeave", comboBox.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Tool handlers read the Tool's GCHandle 4 bytes into the wrapper, like the button handlers.
    /// This one forwards the update request and rethrows after logging.
    /// </summary>
    internal unsafe static int ToolOnUpdate(CCWTool* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnUpdate", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Writes the value from InternalGetCursor into Cursor as 32 bits. Unlike the void handlers, a
    /// failure without a debugger is logged and returned as a failure HRESULT instead of being
    /// rethrown, and Cursor is left unwritten.
    /// </summary>
    internal unsafe static int ToolGetCursor(CCWTool* c, uint* Cursor)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            *(int*)Cursor = (int)((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalGetCursor();
        }
        else
        {
            try
            {
                *(int*)Cursor = (int)Module1.GetTool((bw*)((byte*)c + 4)).InternalGetCursor();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("GetCursor", tool.ID, ex);
                // Returning here skips the final return 0, so the native caller sees a failure
                // code and gets no cursor value.
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Mouse arguments (button, shift, x, y) pass to the Tool unchanged; OnMouseMove and OnMouseUp
    /// have the same shape.
    /// </summary>
    internal unsafe static int ToolOnMouseDown(CCWTool* c, int button, int shift, int x, int y)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnMouseDown(button, shift, x, y);
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnMouseDown(button, shift, x, y);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnMouseDown", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Mouse-move dispatch; a failure is logged as "OnMouseMove" and rethrown.
    /// </summary>
    internal unsafe static int ToolOnMouseMove(CCWTool* c, int button, int shift, int x, int y)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnMouseMove(button, shift, x, y);
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnMouseMove(button, shift, x, y);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnMouseMove", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Mouse-up dispatch; a failure is logged as "OnMouseUp" and rethrown.
    /// </summary>
    internal unsafe static int ToolOnMouseUp(CCWTool* c, int button, int shift, int x, int y)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnMouseUp(button, shift, x, y);
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnMouseUp(button, shift, x, y);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnMouseUp", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Double-click dispatch, with no arguments passed.
    /// </summary>
    internal unsafe static int ToolOnDblClick(CCWTool* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnDblClick();
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnDblClick();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnDblClick", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// KeyCode and shift pass through unchanged; failures are logged as "OnKeyDown".
    /// </summary>
    internal unsafe static int ToolOnKeyDown(CCWTool* c, int KeyCode, int shift)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnKeyDown(KeyCode, shift);
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnKeyDown(KeyCode, shift);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnKeyDown", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Key-up twin of ToolOnKeyDown.
    /// </summary>
    internal unsafe static int ToolOnKeyUp(CCWTool* c, int KeyCode, int shift)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnKeyUp(KeyCode, shift);
        }
        else
        {
            try
            {
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnKeyUp(KeyCode, shift);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnKeyUp", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Reports whether the tool handled the context menu by writing -1 for true and 0 for false
    /// into handled. On a logged failure, handled is left unwritten and a failure HRESULT is
    /// returned.
    /// </summary>
    internal unsafe static int ToolOnContextMenu(CCWTool* c, int x, int y, short* handled)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target;
            *handled = (short)(tool.InternalOnContextMenu(x, y) ? -1 : 0);
        }
        else
        {
            try
            {
                *handled = (short)(Module1.GetTool((bw*)((byte*)c + 4)).InternalOnContextMenu(x, y) ? -1 : 0);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool2 = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnContextMenu", tool2.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Only -1 counts as activation here; any other value is passed as false.
    /// </summary>
    internal unsafe static int ToolOnActivate(CCWTool* c, short Activate)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            // Example: Activate = -1 gives true, while Activate = 1 gives false.
            bool activate = Activate == -1;
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target).InternalOnActivate(activate);
        }
        else
        {
            try
            {
                bool activate = Activate == -1;
                Module1.GetTool((bw*)((byte*)c + 4)).InternalOnActivate(activate);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Tool tool = (ESRI.ArcGIS.Desktop.Framework.Tool)handle.Target;
                Module1.LogDADFFailure("OnActivate", tool.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Writes -1 when the extension can unload and 0 otherwise. Like the other handlers with out
    /// values, a logged failure returns a failure HRESULT instead of rethrowing.
    /// </summary>
    internal unsafe static int ExtensionCanUnload(CCWExtension* c, short* canUnload)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ESRI.ArcGIS.Desktop.Framework.Extension extension = (ESRI.ArcGIS.Desktop.Framework.Extension)gCHandle.Target;
            *canUnload = (short)(extension.InternalCanUnload() ? -1 : 0);
        }
        else
        {
            try
            {
                *canUnload = (short)(Module1.GetExtension((bz*)((byte*)c + 4)).InternalCanUnload() ? -1 : 0);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Extension extension2 = (ESRI.ArcGIS.Desktop.Framework.Extension)handle.Target;
                Module1.LogDADFFailure("CanUnload", extension2.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Stores the hook pointer as a 32-bit int 48 bytes into the view wrapper. No reference
    /// counting is done here, and the result is always 0.
    /// </summary>
    internal unsafe static int ViewSetHook(CCWView* c, esriDADF.IPluginHook* pHook)
    {
        *(int*)((byte*)c + 48) = (int)pHook;
        return 0;
    }
    /// <summary>
    /// Any non-zero bActive counts as active, unlike ToolOnActivate. Example: bActive = 1 gives
    /// true here.
    /// </summary>
    internal unsafe static int ViewOnActivate(CCWView* c, short bActive)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            bool active = bActive != 0;
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.View)gCHandle.Target).InternalOnActivate(active);
        }
        else
        {
            try
            {
                bool active = bActive != 0;
                Module1.GetView((cb*)((byte*)c + 4)).InternalOnActivate(active);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.View view = (ESRI.ArcGIS.Desktop.Framework.View)handle.Target;
                Module1.LogDADFFailure("OnActivate", view.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Asks the View for its window handle and writes 32 bits of it into phWnd. A logged failure
    /// returns a failure HRESULT and leaves phWnd unwritten.
    /// </summary>
    internal unsafe static int ViewCreateHwnd(CCWView* c, uint* phWnd)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            *(int*)phWnd = (int)((ESRI.ArcGIS.Desktop.Framework.View)gCHandle.Target).InternalOnCreateHwnd();
        }
        else
        {
            try
            {
                *(int*)phWnd = (int)Module1.GetView((cb*)((byte*)c + 4)).InternalOnCreateHwnd();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.View view = (ESRI.ArcGIS.Desktop.Framework.View)handle.Target;
                Module1.LogDADFFailure("CreateHwnd", view.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// InternalOnClosing's result goes into pCancel as -1 for true and 0 for false; a logged
    /// failure leaves pCancel as the caller set it.
    /// </summary>
    internal unsafe static int ViewOnClosing(CCWView* c, short* pCancel)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ESRI.ArcGIS.Desktop.Framework.View view = (ESRI.ArcGIS.Desktop.Framework.View)gCHandle.Target;
            *pCancel = (short)(view.InternalOnClosing() ? -1 : 0);
        }
        else
        {
            try
            {
                *pCancel = (short)(Module1.GetView((cb*)((byte*)c + 4)).InternalOnClosing() ? -1 : 0);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.View view2 = (ESRI.ArcGIS.Desktop.Framework.View)handle.Target;
                Module1.LogDADFFailure("OnClosing", view2.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Any non-zero bShow means show, so 1 and -1 both give true.
    /// </summary>
    internal unsafe static int DockViewOnShow(CCWDockView* c, short bShow)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            bool show = bShow != 0;
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.DockView)gCHandle.Target).InternalOnShow(show);
        }
        else
        {
            try
            {
                bool show = bShow != 0;
                Module1.GetDockView((cd*)((byte*)c + 4)).InternalOnShow(show);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.DockView dockView = (ESRI.ArcGIS.Desktop.Framework.DockView)handle.Target;
                Module1.LogDADFFailure("OnShow", dockView.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Dock-view activation; as in ViewOnActivate, any non-zero value counts as active.
    /// </summary>
    internal unsafe static int DockViewOnActivate(CCWDockView* c, short bActive)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            bool active = bActive != 0;
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.DockView)gCHandle.Target).InternalOnActivate(active);
        }
        else
        {
            try
            {
                bool active = bActive != 0;
                Module1.GetDockView((cd*)((byte*)c + 4)).InternalOnActivate(active);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.DockView dockView = (ESRI.ArcGIS.Desktop.Framework.DockView)handle.Target;
                Module1.LogDADFFailure("OnActivate", dockView.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Dock-view window creation; on a logged failure it returns the failure HRESULT and phWnd is
    /// not written.
    /// </summary>
    internal unsafe static int DockViewCreateHwnd(CCWDockView* c, uint* phWnd)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            *(int*)phWnd = (int)((ESRI.ArcGIS.Desktop.Framework.DockView)gCHandle.Target).InternalOnCreateHwnd();
        }
        else
        {
            try
            {
                *(int*)phWnd = (int)Module1.GetDockView((cd*)((byte*)c + 4)).InternalOnCreateHwnd();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.DockView dockView = (ESRI.ArcGIS.Desktop.Framework.DockView)handle.Target;
                Module1.LogDADFFailure("CreateHwnd", dockView.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Reads the PropertyPage's _modified field directly instead of calling a method, converting
    /// true to -1 and false to 0.
    /// </summary>
    internal unsafe static int PropertyPageGetIsModified(CCWPropertyPage* c, short* IsModified)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle.Target;
            *IsModified = (short)(propertyPage._modified ? -1 : 0);
        }
        else
        {
            try
            {
                *IsModified = (short)(Module1.GetPropertyPage((cf*)((byte*)c + 4))._modified ? -1 : 0);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage2 = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)handle.Target;
                Module1.LogDADFFailure("get_IsModified", propertyPage2.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Passes the native property sheet and the address of the SAFEARRAY pointer to
    /// InternalOnInitialize unchanged.
    /// </summary>
    internal unsafe static int PropertyPageOnInitialize(CCWPropertyPage* c, esriDADF.IPropertySheet* sheet, tagSAFEARRAY** objects)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle.Target).InternalOnInitialize(sheet, objects);
        }
        else
        {
            try
            {
                Module1.GetPropertyPage((cf*)((byte*)c + 4)).InternalOnInitialize(sheet, objects);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)handle.Target;
                Module1.LogDADFFailure("OnInitialize", propertyPage.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Gets the page's control handle from InternalOnCreateControl and stores 32 bits of it in
    /// hWnd; failures are logged under "CreateHwnd".
    /// </summary>
    internal unsafe static int PropertyPageCreateHwnd(CCWPropertyPage* c, uint* hWnd)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            *(int*)hWnd = (int)((ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle.Target).InternalOnCreateControl();
        }
        else
        {
            try
            {
                *(int*)hWnd = (int)Module1.GetPropertyPage((cf*)((byte*)c + 4)).InternalOnCreateControl();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)handle.Target;
                Module1.LogDADFFailure("CreateHwnd", propertyPage.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Writes the validation result to ok as -1 or 0. Failures are logged as "ValidatePage" and
    /// returned as a failure HRESULT.
    /// </summary>
    internal unsafe static int PropertyPageValidate(CCWPropertyPage* c, short* ok)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle.Target;
            *ok = (short)(propertyPage.InternalOnValidate() ? -1 : 0);
        }
        else
        {
            try
            {
                *ok = (short)(Module1.GetPropertyPage((cf*)((byte*)c + 4)).InternalOnValidate() ? -1 : 0);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage2 = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)handle.Target;
                Module1.LogDADFFailure("ValidatePage", propertyPage2.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Tells the page to apply its edits to the objects; failures are logged as "UpdateObjects" and
    /// rethrown.
    /// </summary>
    internal unsafe static int PropertyPageUpdateObjects(CCWPropertyPage* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle.Target).InternalOnUpdateObjects();
        }
        else
        {
            try
            {
                Module1.GetPropertyPage((cf*)((byte*)c + 4)).InternalOnUpdateObjects();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.PropertyPage propertyPage = (ESRI.ArcGIS.Desktop.Framework.PropertyPage)handle.Target;
                Module1.LogDADFFailure("UpdateObjects", propertyPage.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// The chosen item index goes to InternalOnClick unchanged.
    /// </summary>
    internal unsafe static int DynamicMenuOnClick(CCWDynamicMenu* c, int index)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.DynamicMenu)gCHandle.Target).InternalOnClick(index);
        }
        else
        {
            try
            {
                Module1.GetDynamicMenu((ch*)((byte*)c + 4)).InternalOnClick(index);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.DynamicMenu dynamicMenu = (ESRI.ArcGIS.Desktop.Framework.DynamicMenu)handle.Target;
                Module1.LogDADFFailure("OnClick", dynamicMenu.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Popup notification for the dynamic menu; failures are logged as "OnPopup" and rethrown.
    /// </summary>
    internal unsafe static int DynamicMenuOnPopup(CCWDynamicMenu* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.DynamicMenu)gCHandle.Target).InternalOnPopup();
        }
        else
        {
            try
            {
                Module1.GetDynamicMenu((ch*)((byte*)c + 4)).InternalOnPopup();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.DynamicMenu dynamicMenu = (ESRI.ArcGIS.Desktop.Framework.DynamicMenu)handle.Target;
                Module1.LogDADFFailure("OnPopup", dynamicMenu.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// The clicked item id passes to the Gallery unchanged.
    /// </summary>
    internal unsafe static int GalleryOnClick(CCWGallery* c, int id)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Gallery)gCHandle.Target).InternalOnClick(id);
        }
        else
        {
            try
            {
                Module1.GetGallery((cj*)((byte*)c + 4)).InternalOnClick(id);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Gallery gallery = (ESRI.ArcGIS.Desktop.Framework.Gallery)handle.Target;
                Module1.LogDADFFailure("OnClick", gallery.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Gallery update request, logged as "OnUpdate" on failure.
    /// </summary>
    internal unsafe static int GalleryOnUpdate(CCWGallery* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Gallery)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetGallery((cj*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Gallery gallery = (ESRI.ArcGIS.Desktop.Framework.Gallery)handle.Target;
                Module1.LogDADFFailure("OnUpdate", gallery.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Preview of the item with the given id; failures are logged as "OnPreview".
    /// </summary>
    internal unsafe static int GalleryOnPreview(CCWGallery* c, int id)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Gallery)gCHandle.Target).InternalOnPreview(id);
        }
        else
        {
            try
            {
                Module1.GetGallery((cj*)((byte*)c + 4)).InternalOnPreview(id);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Gallery gallery = (ESRI.ArcGIS.Desktop.Framework.Gallery)handle.Target;
                Module1.LogDADFFailure("OnPreview", gallery.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Calls OnPreviewStart directly, not an Internal method, using the same handle slot as the
    /// other gallery handlers.
    /// </summary>
    internal unsafe static int GalleryOnPreviewStart(CCWGallery* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Gallery)gCHandle.Target).OnPreviewStart();
        }
        else
        {
            try
            {
                Module1.GetGallery((cj*)((byte*)c + 4)).OnPreviewStart();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Gallery gallery = (ESRI.ArcGIS.Desktop.Framework.Gallery)handle.Target;
                Module1.LogDADFFailure("OnPreviewStart", gallery.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Only -1 means cancel. Example: bCancel = 1 passes false to OnPreviewEnd.
    /// </summary>
    internal unsafe static int GalleryOnPreviewEnd(CCWGallery* c, short bCancel)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            bool cancel = bCancel == -1;
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.Gallery)gCHandle.Target).OnPreviewEnd(cancel);
        }
        else
        {
            try
            {
                bool cancel = bCancel == -1;
                Module1.GetGallery((cj*)((byte*)c + 4)).OnPreviewEnd(cancel);
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.Gallery gallery = (ESRI.ArcGIS.Desktop.Framework.Gallery)handle.Target;
                Module1.LogDADFFailure("OnPreviewEnd", gallery.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Creates the configuration object from type and makes it the target of the wrapper's handle.
    /// Returns true on success, and false when creation fails or yields null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AppConfigurationCreate(CCWAppConfiguration* c, Type type)
    {
        object obj = null;
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            // With a debugger attached, a failure here throws straight to the caller instead of
            // returning false.
            obj = Activator.CreateInstance(type);
        }
        else
        {
            try
            {
                obj = Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                // Creation failures are logged under the fixed ID "AppConfiguration" and reported
                // as false, leaving the handle's target unchanged.
                Module1.LogDADFFailure("Create", "AppConfiguration", ex);
                return false;
            }
        }
        // The cast sits outside the try, so a created object that is not an AppConfiguration
        // throws InvalidCastException to the caller instead of being logged.
        if (obj != null)
        {
            ESRI.ArcGIS.Desktop.Framework.AppConfiguration appConfiguration = (ESRI.ArcGIS.Desktop.Framework.AppConfiguration)obj;
            // The instance is kept alive by making it the target of the GCHandle stored 24 bytes
            // into this wrapper pointer.
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 24));
            GCHandle gCHandle = (GCHandle)intPtr;
            gCHandle.Target = appConfiguration;
            return true;
        }
        return false;
    }
    /// <summary>
    /// The AppConfiguration callbacks read their handle 16 bytes into c and do nothing when its
    /// target is null, returning 0 either way. None of them catch exceptions, so a throw from the
    /// managed object propagates to the caller.
    /// </summary>
    internal unsafe static int AppConfigurationOnCreate(CCWAppConfiguration* c, esriDADF.IConfigurationHook* pHook)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnCreate(pHook);
        }
        return 0;
    }
    /// <summary>
    /// Passes the native customization interface to InternalOnConfigure unchanged.
    /// </summary>
    internal unsafe static int AppConfigurationOnConfigure(CCWAppConfiguration* c, esriDADF.IConfigureCustomizations* pConfig)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnConfigure(pConfig);
        }
        return 0;
    }
    /// <summary>
    /// Only -1 means show; any other value reaches InternalOnShowSplash as false.
    /// </summary>
    internal unsafe static int AppConfigurationOnShowSplash(CCWAppConfiguration* c, short bShow)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            bool show = bShow == -1;
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnShowSplash(show);
        }
        return 0;
    }
    /// <summary>
    /// Signals that the application is ready when a configuration object exists.
    /// </summary>
    internal unsafe static int AppConfigurationOnApplicationReady(CCWAppConfiguration* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnApplicationReady();
        }
        return 0;
    }
    /// <summary>
    /// Shutdown notice, forwarded only when a configuration object exists.
    /// </summary>
    internal unsafe static int AppConfigurationOnShutdown(CCWAppConfiguration* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnShutdown();
        }
        return 0;
    }
    /// <summary>
    /// Both help strings are copied from NUL-terminated wide strings, and null pointers become
    /// empty strings.
    /// </summary>
    internal unsafe static int AppConfigurationOnF1Help(CCWAppConfiguration* c, char* id, char* keyword)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnF1Help(new string(id), new string(keyword));
        }
        return 0;
    }
    /// <summary>
    /// Show-help request with no arguments.
    /// </summary>
    internal unsafe static int AppConfigurationOnShowHelp(CCWAppConfiguration* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnShowHelp();
        }
        return 0;
    }
    /// <summary>
    /// pSuccess is written (-1 or 0) only when a configuration object exists; with no target it
    /// keeps whatever the caller put there.
    /// </summary>
    internal unsafe static int AppConfigurationOnClickJumpList(CCWAppConfiguration* c, char* itemKey, short bItemPinned, short* pSuccess)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ESRI.ArcGIS.Desktop.Framework.AppConfiguration appConfiguration = (ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target;
            *pSuccess = (short)(appConfiguration.InternalOnClickJumpList(new string(itemKey)) ? -1 : 0);
        }
        return 0;
    }
    /// <summary>
    /// Converts the configuration's locale name to a newly allocated BSTR, writes its pointer into
    /// pLocaleName, and passes the same pointer to aqe together with the wrapper pointer 8 bytes
    /// before c. With no target, pLocaleName is not written.
    /// </summary>
    internal unsafe static int AppConfigurationGetLocaleName(CCWAppConfiguration* c, char** pLocaleName)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            // Marshal.StringToBSTR returns IntPtr.Zero for a null string, so a null locale name
            // gives a null BSTR.
            IntPtr intPtr3 = Marshal.StringToBSTR(((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnSetLocaleName());
            void* value = intPtr3.ToPointer();
            *(int*)pLocaleName = (int)value;
            // The same BSTR pointer is both returned to the caller and handed to aqe.
            Module1.aqe((CCWAppConfiguration*)((byte*)c - 8), (char*)value);
        }
        return 0;
    }
    /// <summary>
    /// InternalOnBeginShutdown's result becomes -1 or 0 in pCancel, written only when a
    /// configuration object exists.
    /// </summary>
    internal unsafe static int AppConfigurationOnBeginShutdown(CCWAppConfiguration* c, short* pCancel)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ESRI.ArcGIS.Desktop.Framework.AppConfiguration appConfiguration = (ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target;
            *pCancel = (short)(appConfiguration.InternalOnBeginShutdown() ? -1 : 0);
        }
        return 0;
    }
    /// <summary>
    /// Setup-initiated notice, forwarded only when a configuration object exists.
    /// </summary>
    internal unsafe static int AppConfigurationOnSetupInitiated(CCWAppConfiguration* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 16));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 16));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.AppConfiguration)gCHandle2.Target).InternalOnSetupInitiated();
        }
        return 0;
    }
    /// <summary>
    /// Custom control window creation. A logged failure returns a failure HRESULT and leaves phWnd
    /// unwritten.
    /// </summary>
    internal unsafe static int CustomControlCreateHwnd(CCWCustomControl* c, uint* phWnd)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            *(int*)phWnd = (int)((ESRI.ArcGIS.Desktop.Framework.CustomControl)gCHandle.Target).InternalOnCreateHwnd();
        }
        else
        {
            try
            {
                *(int*)phWnd = (int)Module1.GetCustomControl((cm*)((byte*)c + 4)).InternalOnCreateHwnd();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.CustomControl customControl = (ESRI.ArcGIS.Desktop.Framework.CustomControl)handle.Target;
                Module1.LogDADFFailure("CreateHwnd", customControl.ID, ex);
                return -2147467259;
            }
        }
        return 0;
    }
    /// <summary>
    /// Custom control update request; failures are logged and rethrown.
    /// </summary>
    internal unsafe static int CustomControlOnUpdate(CCWCustomControl* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.CustomControl)gCHandle.Target).InternalOnUpdate();
        }
        else
        {
            try
            {
                Module1.GetCustomControl((cm*)((byte*)c + 4)).InternalOnUpdate();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.CustomControl customControl = (ESRI.ArcGIS.Desktop.Framework.CustomControl)handle.Target;
                Module1.LogDADFFailure("OnUpdate", customControl.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Custom control popup notification; failures are logged and rethrown.
    /// </summary>
    internal unsafe static int CustomControlOnPopup(CCWCustomControl* c)
    {
        bool debugging = Module1.IsDebuggerPresent() == 1 || Debugger.IsAttached;
        if (debugging)
        {
            IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle = (GCHandle)intPtr;
            ((ESRI.ArcGIS.Desktop.Framework.CustomControl)gCHandle.Target).InternalOnPopup();
        }
        else
        {
            try
            {
                Module1.GetCustomControl((cm*)((byte*)c + 4)).InternalOnPopup();
            }
            catch (Exception ex)
            {
                IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
                GCHandle handle = (GCHandle)intPtr2;
                ESRI.ArcGIS.Desktop.Framework.CustomControl customControl = (ESRI.ArcGIS.Desktop.Framework.CustomControl)handle.Target;
                Module1.LogDADFFailure("OnPopup", customControl.ID, ex);
                throw;
            }
        }
        return 0;
    }
    /// <summary>
    /// Returns the Type held as the target of the GCHandle in the first four bytes; a target of
    /// another type makes the cast throw.
    /// </summary>
    internal unsafe static Type GetHandleType(bl* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (Type)gCHandle.Target;
    }
    /// <summary>
    /// The handle sits 4 bytes into this struct. When its target is set, the managed
    /// InternalOnDestroy runs first and then avn receives the pointer 8 bytes before c. With a null
    /// target neither runs, and the result is 0 either way.
    /// </summary>
    internal unsafe static int PluginOnDestroy(bm* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avn((bm*)((byte*)c - 8));
        }
        return 0;
    }
    /// <summary>
    /// Button teardown in the same order as PluginOnDestroy: the managed InternalOnDestroy, then
    /// avp on the pointer 8 bytes back.
    /// </summary>
    internal unsafe static int ButtonOnDestroy(bn* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avp((bn*)((byte*)c - 8));
        }
        return 0;
    }
    /// <summary>
    /// Reads the GCHandle at offset 0 of this pointer. The dispatchers pass c + 4, so this is the
    /// slot they read directly when a debugger is attached.
    /// </summary>
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.Button GetButton(bo* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.Button)gCHandle.Target;
    }
    /// <summary>
    /// Edit-box teardown: InternalOnDestroy, then avr, both skipped when the target is null.
    /// </summary>
    internal unsafe static int EditBoxOnDestroy(bp* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avr((bp*)((byte*)c - 8));
        }
        return 0;
    }
    /// <summary>
    /// Offset-0 accessor that GetEditBox's callers reach through c + 4.
    /// </summary>
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.EditBox GetEditBox(bq* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.EditBox)gCHandle.Target;
    }
    /// <summary>
    /// Spinner teardown calls avt after the managed destroy.
    /// </summary>
    internal unsafe static int SpinnerOnDestroy(br* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avt((br*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.Spinner GetSpinner(bs* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.Spinner)gCHandle.Target;
    }
    /// <summary>
    /// Combo box teardown calls avv after the managed destroy.
    /// </summary>
    internal unsafe static int ComboBoxOnDestroy(bt* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avv((bt*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.ComboBox GetComboBox(bu* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.ComboBox)gCHandle.Target;
    }
    /// <summary>
    /// Tool teardown calls avx after the managed destroy.
    /// </summary>
    internal unsafe static int ToolOnDestroy(bv* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avx((bv*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.Tool GetTool(bw* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.Tool)gCHandle.Target;
    }
    /// <summary>
    /// Extension teardown calls avz after the managed destroy.
    /// </summary>
    internal unsafe static int ExtensionOnDestroy(bx* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.avz((bx*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.Extension GetExtension(bz* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.Extension)gCHandle.Target;
    }
    /// <summary>
    /// The View's own InternalOnDestroy runs, not the Plugin one, then awb on the pointer 8 bytes
    /// back.
    /// </summary>
    internal unsafe static int ViewOnDestroy(ca* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.View)gCHandle2.Target).InternalOnDestroy();
            Module1.awb((ca*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.View GetView(cb* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.View)gCHandle.Target;
    }
    /// <summary>
    /// The DockView's own InternalOnDestroy runs before awd.
    /// </summary>
    internal unsafe static int DockViewOnDestroy(cc* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.DockView)gCHandle2.Target).InternalOnDestroy();
            Module1.awd((cc*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.DockView GetDockView(cd* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.DockView)gCHandle.Target;
    }
    /// <summary>
    /// The PropertyPage's own InternalOnDestroy runs before awf.
    /// </summary>
    internal unsafe static int PropertyPageOnDestroy(ce* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle2.Target).InternalOnDestroy();
            Module1.awf((ce*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.PropertyPage GetPropertyPage(cf* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.PropertyPage)gCHandle.Target;
    }
    /// <summary>
    /// Dynamic menu teardown calls awh after the managed destroy.
    /// </summary>
    internal unsafe static int DynamicMenuOnDestroy(cg* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.awh((cg*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.DynamicMenu GetDynamicMenu(ch* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.DynamicMenu)gCHandle.Target;
    }
    /// <summary>
    /// Gallery teardown calls awj after the managed destroy.
    /// </summary>
    internal unsafe static int GalleryOnDestroy(ci* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.Plugin)gCHandle2.Target).InternalOnDestroy();
            Module1.awj((ci*)((byte*)c - 8));
        }
        return 0;
    }
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.Gallery GetGallery(cj* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.Gallery)gCHandle.Target;
    }
    /// <summary>
    /// Each FreeGCRoot overload repeats the same free-then-zero step for a different struct type
    /// whose first four bytes hold a GCHandle.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(ck* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    /// <summary>
    /// The CustomControl's own InternalOnDestroy runs before awl.
    /// </summary>
    internal unsafe static int CustomControlOnDestroy(cl* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 4));
        GCHandle gCHandle = (GCHandle)intPtr;
        if (gCHandle.Target != null)
        {
            IntPtr intPtr2 = new IntPtr(*(int*)((byte*)c + 4));
            GCHandle gCHandle2 = (GCHandle)intPtr2;
            ((ESRI.ArcGIS.Desktop.Framework.CustomControl)gCHandle2.Target).InternalOnDestroy();
            Module1.awl((cl*)((byte*)c - 8));
        }
        return 0;
    }
    /// <summary>
    /// Offset-0 accessor used by the custom control dispatchers.
    /// </summary>
    internal unsafe static ESRI.ArcGIS.Desktop.Framework.CustomControl GetCustomControl(cm* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (ESRI.ArcGIS.Desktop.Framework.CustomControl)gCHandle.Target;
    }
    /// <summary>
    /// Each Impl address helper reinterprets the struct pointer as the address of its first field,
    /// an interface pointer, so callers can read or write that field in place.
    /// </summary>
    internal unsafe static esriDADF.IToolImpl** GetToolImplAddress(cp* c)
    {
        return (esriDADF.IToolImpl**)c;
    }
    internal unsafe static esriDADF.IViewImpl** GetViewImplAddress(cq* c)
    {
        return (esriDADF.IViewImpl**)c;
    }
    internal unsafe static esriDADF.IDockViewImpl** GetDockViewImplAddress(cr* c)
    {
        return (esriDADF.IDockViewImpl**)c;
    }
    internal unsafe static esriDADF.IExtensionImpl** GetExtensionImplAddress(cs* c)
    {
        return (esriDADF.IExtensionImpl**)c;
    }
    internal unsafe static esriDADF.IPropertyPageImpl** GetPropertyPageImplAddress(ct* c)
    {
        return (esriDADF.IPropertyPageImpl**)c;
    }
    internal unsafe static esriDADF.IEditBoxImpl** GetEditBoxImplAddress(cu* c)
    {
        return (esriDADF.IEditBoxImpl**)c;
    }
    internal unsafe static esriDADF.ISpinnerImpl** GetSpinnerImplAddress(cv* c)
    {
        return (esriDADF.ISpinnerImpl**)c;
    }
    internal unsafe static esriDADF.IDynamicMenuImpl** GetDynamicMenuImplAddress(cw* c)
    {
        return (esriDADF.IDynamicMenuImpl**)c;
    }
    internal unsafe static esriDADF.IComboBoxImpl** GetComboBoxImplAddress(cx* c)
    {
        return (esriDADF.IComboBoxImpl**)c;
    }
    internal unsafe static esriDADF.IGalleryImpl** GetGalleryImplAddress(cy* c)
    {
        return (esriDADF.IGalleryImpl**)c;
    }
    internal unsafe static esriDADF.ICustomControlImpl** GetCustomControlImplAddress(cz* c)
    {
        return (esriDADF.ICustomControlImpl**)c;
    }
    /// <summary>
    /// Reads the interface pointer stored at offset 0; GetComponentImplAddress returns the address
    /// of that same field.
    /// </summary>
    internal unsafe static esriDADF.IComponentImpl* GetComponentImpl(da* c)
    {
        return *(esriDADF.IComponentImpl**)c;
    }
    internal unsafe static esriDADF.IComponentImpl** GetComponentImplAddress(da* c)
    {
        return (esriDADF.IComponentImpl**)c;
    }
    /// <summary>
    /// Overloads for the struct types the Get accessors read; freeing one zeroes the slot those
    /// dispatchers use, so no dispatcher may run on that wrapper afterwards.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(db* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(bo* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(bq* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(bs* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(bu* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(bw* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(bz* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(cb* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(cd* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(cf* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(ch* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(cj* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(cm* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    /// <summary>
    /// Passes one fixed failure HRESULT to anz; CopyChars passes the same code for memcpy_s error
    /// 12.
    /// </summary>
    internal static void ThrowOutOfMemory()
    {
        Module1.anz(-2147024882);
    }
    /// <summary>
    /// Makes an ATL string buffer ready for a write of at least nLength characters. The CStringData
    /// header sits 16 bytes before the character pointer: data length at +4, allocated length at +8
    /// and a count at +12.
    /// </summary>
    internal unsafe static void PrepareStringWrite(ATL.bg* c, int nLength)
    {
        ATL.CStringData* ptr = (ATL.CStringData*)(*(int*)c - 16);
        int dataLength = *(int*)((byte*)ptr + 4);
        // nLength is raised to the current data length, so preparing a write never asks for less
        // room than the existing text.
        if (dataLength > nLength)
        {
            nLength = dataLength;
        }
        // A header count above 1 sends the request to awv with nLength; otherwise the buffer is
        // grown only when it is too small.
        if (*(int*)((byte*)ptr + 12) > 1)
        {
            Module1.awv(c, nLength);
        }
        else
        {
            // When the buffer already holds nLength characters, nothing happens and no call is
            // made.
            int allocLength = *(int*)((byte*)ptr + 8);
            if (allocLength < nLength)
            {
                int newLength = allocLength;
                // Growth doubles the allocation up to 1024 and adds 1024 above that. Example:
                // allocated 100, needed 150 gives 200; allocated 2000, needed 2100 gives 3024;
                // allocated 1024 doubles to 2048.
                if (newLength > 1024)
                {
                    newLength += 1024;
                }
                else
                {
                    newLength <<= 1;
                }
                // The grown size never falls below the request. Example: allocated 100, needed
                // 500: doubling gives 200, so 500 is used.
                if (newLength < nLength)
                {
                    newLength = nLength;
                }
                Module1.aww(c, newLength);
            }
        }
    }
    /// <summary>
    /// Builds a smart-pointer slot from a hook pointer. The slot is zeroed first so it holds a
    /// defined value if the query fails, then bgh is called with the slot and p.
    /// </summary>
    internal unsafe static bi* ComPtrConstruct(bi* c, esriDADF.IPluginHook* p)
    {
        *(int*)c = 0;
        int num = Module1.bgh(c, p);
        // A result equal to -2147467262 is tolerated and construction finishes normally; every
        // other negative result goes to _com_issue_error.
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    /// <summary>
    /// Same zero-then-call-then-check sequence as the previous overload, using bgi.
    /// </summary>
    internal unsafe static bj* ComPtrConstruct(bj* c, esriDADF.IPluginHook* p)
    {
        *(int*)c = 0;
        int num = Module1.bgi(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    /// <summary>
    /// The IUnknown overloads that follow repeat this sequence, each calling its own routine, from
    /// bgk through bgx.
    /// </summary>
    internal unsafe static cn* ComPtrConstruct(cn* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgk(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static co* ComPtrConstruct(co* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgl(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cp* ComPtrConstruct(cp* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgm(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cq* ComPtrConstruct(cq* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgn(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cr* ComPtrConstruct(cr* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgo(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cs* ComPtrConstruct(cs* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgp(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static ct* ComPtrConstruct(ct* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgq(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cu* ComPtrConstruct(cu* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgr(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cv* ComPtrConstruct(cv* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgs(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cw* ComPtrConstruct(cw* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgt(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cx* ComPtrConstruct(cx* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgu(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cy* ComPtrConstruct(cy* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgv(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    internal unsafe static cz* ComPtrConstruct(cz* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgw(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    /// <summary>
    /// Last of the IUnknown overloads; callers still get the slot pointer back when the one
    /// tolerated failure code occurs.
    /// </summary>
    internal unsafe static da* ComPtrConstruct(da* c, IUnknown* p)
    {
        *(int*)c = 0;
        int num = Module1.bgx(c, p);
        if (num < 0 && num != -2147467262)
        {
            Module1._com_issue_error(num);
        }
        return c;
    }
    /// <summary>
    /// Non-interlocked increment of the count at offset 4, returning the new value; the overloads
    /// that follow use InterlockedIncrement on the same offset.
    /// </summary>
    internal unsafe static uint InternalAddRef(ATL.dc* c)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 1;
        return (uint)(*(int*)((byte*)c + 4));
    }
    /// <summary>
    /// Atomic increment of the count 4 bytes into the object, returning the new count; each
    /// following overload does the same for its own wrapper type.
    /// </summary>
    internal unsafe static uint InternalAddRef(ATL.dd* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.df* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dh* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dj* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dl* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dn* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dq* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.ds* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.du* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dw* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.dy* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.ea* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.ec* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    internal unsafe static uint InternalAddRef(ATL.ee* c)
    {
        return (uint)Module1.InterlockedIncrement((int*)((byte*)c + 4));
    }
    /// <summary>
    /// Each ComObjectDestroy overload casts to a concrete wrapper type and hands it to that type's
    /// routine (aqc, and bdr through bed); nothing else happens here.
    /// </summary>
    internal unsafe static void ComObjectDestroy(ATL.de* c)
    {
        Module1.aqc((CCWAppConfiguration*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dg* c)
    {
        Module1.bdr((CCWButton*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.di* c)
    {
        Module1.bds((CCWTool*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dk* c)
    {
        Module1.bdt((CCWView*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dm* c)
    {
        Module1.bdu((CCWDockView*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dp* c)
    {
        Module1.bdv((CCWExtension*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dr* c)
    {
        Module1.bdw((CCWPropertyPage*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dt* c)
    {
        Module1.bdx((CCWEditBox*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dv* c)
    {
        Module1.bdy((CCWSpinner*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dx* c)
    {
        Module1.bdz((CCWDynamicMenu*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.dz* c)
    {
        Module1.bea((CCWComboBox*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.eb* c)
    {
        Module1.beb((CCWGallery*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.ed* c)
    {
        Module1.bec((CCWCustomControl*)c);
    }
    internal unsafe static void ComObjectDestroy(ATL.ef* c)
    {
        Module1.bed((CCWComponent*)c);
    }
    /// <summary>
    /// Deletes the critical section that sits 4 bytes into the object, but only if it is marked as
    /// initialized.
    /// </summary>
    internal unsafe static void AutoCriticalSectionDestroy(ATL.eg* c)
    {
        // The flag byte follows the 24-byte critical-section structure, which is why it is read 24
        // bytes past ptr.
        ATL.CComAutoDeleteCriticalSection* ptr = (ATL.CComAutoDeleteCriticalSection*)((byte*)c + 4);
        ATL.CComAutoDeleteCriticalSection* ptr2 = (ATL.CComAutoDeleteCriticalSection*)((byte*)ptr + 24);
        // The flag is cleared before DeleteCriticalSection, so a second call skips the delete.
        if (*(byte*)ptr2 != 0)
        {
            *(sbyte*)ptr2 = 0;
            Module1.DeleteCriticalSection((_RTL_CRITICAL_SECTION*)ptr);
        }
    }
    /// <summary>
    /// Copies wide characters with memcpy_s and turns its error code into an HRESULT raised through
    /// anz. Counts are in characters, and -1 for the source means its NUL-terminated length,
    /// including the terminator.
    /// </summary>
    internal unsafe static void CopyChars(char* pszDest, int nDestLength, char* pszSrc, int nSrcLength)
    {
        // The scan stops at the terminator, and the count adds one for it. Example: "abc" gives 3
        // + 1 = 4 characters.
        if (nSrcLength == -1)
        {
            char* end = pszSrc;
            while (*end != '\0')
            {
                end++;
            }
            nSrcLength = (int)(end - pszSrc) + 1;
        }
        // Character counts are doubled into byte counts. Example: a 4-character source copies 8
        // bytes and needs a destination of at least 4 characters, or memcpy_s fails.
        int error = Module1.memcpy_s((void*)pszDest, (uint)(nDestLength << 1), (void*)pszSrc, (uint)(nSrcLength << 1));
        // Codes 0 and 80 return normally; 12 raises one HRESULT through anz, 22 and 34 raise
        // another, and any other code raises a generic failure.
        switch (error)
        {
            case 0:
            case 80:
                return;
            case 12:
                Module1.anz(-2147024882);
                break;
            case 22:
            case 34:
                Module1.anz(-2147024809);
                break;
            default:
                Module1.anz(-2147467259);
                break;
        }
    }
    /// <summary>
    /// Compares the GUID's four 32-bit words against fixed constants and returns 1 only when all
    /// four match.
    /// </summary>
    internal unsafe static int IsIUnknownGuid(_GUID* rguid1)
    {
        int result;
        if (*(int*)rguid1 == 0 && *(int*)((byte*)rguid1 + 4) == 0 && *(int*)((byte*)rguid1 + 8) == 192 && *(int*)((byte*)rguid1 + 12) == 1174405120)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    /// <summary>
    /// Managed-only debugger check, unlike the event handlers, which also call IsDebuggerPresent.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDebuggerAttached()
    {
        return Debugger.IsAttached;
    }
    /// <summary>
    /// Makes Windows Forms let unhandled UI-thread exceptions propagate instead of raising
    /// Application.ThreadException. Windows Forms accepts this setting only before the first window
    /// is created, and the link demand requires callers to have unmanaged-code permission.
    /// </summary>
    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    internal static void SetThrowOnUnhandledException()
    {
        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
    }
    /// <summary>
    /// Copies both NUL-terminated wide strings into managed strings and logs them through
    /// DADFEventLog with the Error entry type.
    /// </summary>
    internal unsafe static void LogApplicationError(char* appName, char* message)
    {
        DADFEventLog.LogEntry(new string(appName), new string(message), EventLogEntryType.Error);
    }
    /// <summary>
    /// Gives a Windows Forms Control the first look at a native message and returns its answer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PreProcessControlMessage(tagMSG* pMsg)
    {
        if (pMsg != null)
        {
            // The window handle is the MSG's first field. A null pMsg, a zero handle or a window
            // with no Windows Forms Control returns false without touching the message.
            uint handle = (uint)(*(int*)pMsg);
            if (handle != 0u)
            {
                Control control = Control.FromHandle(new IntPtr(handle));
                if (control != null)
                {
                    // Reads lParam at +12, wParam at +8 and the message id at +4, the 32-bit MSG
                    // layout, to build a Windows Forms Message.
                    IntPtr intPtr2 = new IntPtr(*(int*)((byte*)pMsg + 12));
                    IntPtr intPtr3 = new IntPtr(*(int*)((byte*)pMsg + 8));
                    IntPtr intPtr4 = new IntPtr(*(int*)pMsg);
                    Message message = Message.Create(intPtr4, *(int*)((byte*)pMsg + 4), intPtr3, intPtr2);
                    // The Control's PreProcessMessage decides; true means the message was handled
                    // during pre-processing.
                    return control.PreProcessMessage(ref message);
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Frees the block whose pointer is the vector's first field with the runtime's delete; the
    /// field itself is not cleared.
    /// </summary>
    internal unsafe static void FreeVectorStorage(std.gj* c)
    {
        Module1.delete(*(void**)c);
    }
    internal unsafe static void FreeVectorStorage(std.gk* c)
    {
        Module1.delete(*(void**)c);
    }
    /// <summary>
    /// Copies the pointer range [_First, _Last) to _Dest and returns the position just after the
    /// last copied element. The allocator argument is not used.
    /// </summary>
    internal unsafe static esriDADF.IPluginHook*** CopyPointerRange(esriDADF.IPluginHook*** _First, esriDADF.IPluginHook*** _Last, esriDADF.IPluginHook*** _Dest, std.gm* _Al)
    {
        // The byte distance is shifted right by 2 to count 4-byte pointers. Example: _Last 12
        // bytes past _First gives 3 elements, 12 bytes are copied, and _Dest + 12 is returned.
        uint count = (uint)((int)_Last - (int)_First >> 2);
        int num = unchecked((int)count) * 4;
        int result = num + (int)_Dest;
        // memmove_s allows the source and destination to overlap. An empty range skips the call
        // and returns _Dest unchanged.
        if (count > 0u)
        {
            Module1.memmove_s((void*)_Dest, (uint)num, (void*)_First, (uint)num);
        }
        return (esriDADF.IPluginHook***)((void*)result);
    }
    /// <summary>
    /// Same range copy for IUnknown pointer slots.
    /// </summary>
    internal unsafe static IUnknown*** CopyPointerRange(IUnknown*** _First, IUnknown*** _Last, IUnknown*** _Dest, std.go* _Al)
    {
        uint count = (uint)((int)_Last - (int)_First >> 2);
        int num = unchecked((int)count) * 4;
        int result = num + (int)_Dest;
        if (count > 0u)
        {
            Module1.memmove_s((void*)_Dest, (uint)num, (void*)_First, (uint)num);
        }
        return (IUnknown***)((void*)result);
    }
    internal unsafe static void delete(void* c, void* e)
    {
    }
    /// <summary>
    /// The managed Application's handle sits 12 bytes into the event sink. A null view pointer
    /// raises ActiveViewChanged with a null View; otherwise the native view is wrapped first.
    /// </summary>
    internal unsafe static int OnActiveViewChanged(ESRI.ArcGIS.Desktop.Framework.ApplicationEventSink* c, esriDADF.IView* pNewView)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 12));
        GCHandle gCHandle = (GCHandle)intPtr;
        object target = gCHandle.Target;
        ESRI.ArcGIS.Desktop.Framework.View view = null;
        // WrapperMap.GetView is called with true for a non-null view, so the event carries a
        // managed View for it.
        if (pNewView != null)
        {
            view = ESRI.ArcGIS.Desktop.Framework.WrapperMap.GetView((IUnknown*)pNewView, true);
        }
        // Raises the event with the Application object as the sender and returns 0.
        ESRI.ArcGIS.Desktop.Framework.Application.raise_ActiveViewChanged(target, new ESRI.ArcGIS.Desktop.Framework.ViewEventArgs(view));
        return 0;
    }
    /// <summary>
    /// Fires the Application's shutdown event; an exception from a handler propagates to the
    /// caller, since nothing is caught here.
    /// </summary>
    internal unsafe static int OnShutdown(ESRI.ArcGIS.Desktop.Framework.ApplicationEventSink* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 12));
        GCHandle gCHandle = (GCHandle)intPtr;
        ((ESRI.ArcGIS.Desktop.Framework.Application)gCHandle.Target).FireOnShutdown();
        return 0;
    }
    /// <summary>
    /// Passes the raw wide-string pointer for the new tool's ID straight to FireOnActiveToolChanged
    /// without copying it.
    /// </summary>
    internal unsafe static int OnActiveToolChanged(ESRI.ArcGIS.Desktop.Framework.ApplicationEventSink* c, char* newToolID)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 12));
        GCHandle gCHandle = (GCHandle)intPtr;
        ((ESRI.ArcGIS.Desktop.Framework.Application)gCHandle.Target).FireOnActiveToolChanged(newToolID);
        return 0;
    }
    /// <summary>
    /// Idle notice forwarded to the Application; it returns 0 after the handlers run.
    /// </summary>
    internal unsafe static int OnIdle(ESRI.ArcGIS.Desktop.Framework.ApplicationEventSink* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)((byte*)c + 12));
        GCHandle gCHandle = (GCHandle)intPtr;
        ((ESRI.ArcGIS.Desktop.Framework.Application)gCHandle.Target).FireOnIdle();
        return 0;
    }
    /// <summary>
    /// Same free-then-zero step for the gr struct's handle slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeGCRoot(gr* c)
    {
        IntPtr intPtr = new IntPtr(*(int*)c);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)c = 0;
    }
    /// <summary>
    /// Non-interlocked twin of InternalAddRef(ATL.dc*), raising the count at offset 4 and returning
    /// it.
    /// </summary>
    internal unsafe static uint InternalAddRef(ATL.gw* c)
    {
        *(int*)((byte*)c + 4) = *(int*)((byte*)c + 4) + 1;
        return (uint)(*(int*)((byte*)c + 4));
    }
    /// <summary>
    /// Clears the VARIANT in place; the HRESULT from VariantClear is discarded.
    /// </summary>
    internal unsafe static void ComVariantClear(ATL.CComVariant* c)
    {
        Module1.VariantClear((tagVARIANT*)c);
    }
    /// <summary>
    /// Unlocks and destroys the wrapped SAFEARRAY and clears the slot only if both steps succeed.
    /// If unlocking fails, destroy is not attempted and the pointer stays in place.
    /// </summary>
    internal unsafe static void DestroySafeArray(ATL.ho* c)
    {
        tagSAFEARRAY* array = *(tagSAFEARRAY**)c;
        // The || order makes destroy depend on a successful unlock; a null array skips both calls.
        if (array != null && Module1.SafeArrayUnlock(array) >= 0 && Module1.SafeArrayDestroy(*(tagSAFEARRAY**)c) >= 0)
        {
            *(int*)c = 0;
        }
    }
    /// <summary>
    /// Same sequence as DestroySafeArray, but returns the HRESULT of the first failing step, or 0
    /// for a null array or full success.
    /// </summary>
    internal unsafe static int DestroySafeArrayWithResult(ATL.ho* c)
    {
        int num = 0;
        tagSAFEARRAY* array = *(tagSAFEARRAY**)c;
        if (array != null)
        {
            num = Module1.SafeArrayUnlock(array);
            if (num >= 0)
            {
                num = Module1.SafeArrayDestroy(*(tagSAFEARRAY**)c);
                if (num >= 0)
                {
                    *(int*)c = 0;
                }
            }
        }
        return num;
    }
    /// <summary>
    /// Gets the element type of a SAFEARRAY, replacing type 13 with 9 when the array's feature word
    /// at +2 has both the 64 and the 1024 bits set.
    /// </summary>
    internal unsafe static int GetSafeArrayVartype(tagSAFEARRAY* psaArray, ushort* pvtType)
    {
        int num = Module1.SafeArrayGetVartype(psaArray, pvtType);
        if (num < 0)
        {
            return num;
        }
        // Example: type 13 with features 64 | 1024 = 1088 reports 9; with only 64 set it stays 13.
        // Failures from SafeArrayGetVartype return before this check runs.
        if (pvtType != null && *pvtType == 13 && psaArray != null)
        {
            ushort cFeatures = *(ushort*)((byte*)psaArray + 2);
            if ((cFeatures & 64) != 0 && (cFeatures & 1024) != 0)
            {
                *(short*)pvtType = 9;
            }
        }
        return num;
    }
    /// <summary>
    /// Registers the static method bmp through _atexit_m by passing its address as a function
    /// pointer.
    /// </summary>
    internal unsafe static void RegisterExitCallback()
    {
        Module1._atexit_m((delegate*<void>)(&Module1.bmp));
    }
    /// <summary>
    /// Converts an image to a GDI bitmap handle, or IntPtr.Zero for null. The caller owns the
    /// returned handle and must release it with DeleteObject.
    /// </summary>
    internal static IntPtr GetImageHandle(Image image)
    {
        if (image != null)
        {
            Bitmap bitmap;
            // A Bitmap argument is used as is, so MakeTransparent below changes the caller's own
            // image; any other Image is copied into a new Bitmap first.
            if (image is Bitmap)
            {
                bitmap = (Bitmap)image;
            }
            else
            {
                bitmap = new Bitmap(image);
            }
            // For images without an alpha channel, the colour of the top-left pixel becomes
            // transparent. Example: a white-background icon loses its white pixels wherever they
            // match pixel (0,0).
            if (!Image.IsAlphaPixelFormat(image.PixelFormat))
            {
                Color transparentColor = bitmap.GetPixel(0, 0);
                bitmap.MakeTransparent(transparentColor);
            }
            // GetHbitmap creates a new GDI object each time it is called.
            return bitmap.GetHbitmap();
        }
        return IntPtr.Zero;
    }
    /// <summary>
    /// Writes one event-log error for a failing component: the function name, the formatted
    /// component ID and, given an exception, its Source and the first stack frame that mentions it.
    /// The message formats come from string resources 26, 27 and 28.
    /// </summary>
    internal static void LogDADFFailure(string functionName, string ID, Exception e)
    {
        // Does nothing when IsComponentLogged reports this ID, so repeated failures from one
        // component do not flood the log.
        if (!DADFEventLog.IsComponentLogged(ID))
        {
            StringBuilder stringBuilder = new StringBuilder(functionName);
            stringBuilder.Append(" ");
            // Resource 26 is used as a format string with ID as its only argument.
            stringBuilder.AppendFormat(Module1.LoadStringW(26), ID);
            if (e != null)
            {
                stringBuilder.AppendFormat(Module1.LoadStringW(27), e.Source.ToString());
                // Splitting on "at " breaks the trace into frames. Example: "   at A.X()\n   at
                // B.Y()" gives ["   ", "A.X()\n   ", "B.Y()"].
                string[] array = e.StackTrace.Split(new string[]
                {
                    "at "
                }, StringSplitOptions.None);
                int num = 0;
                // The loop stops before the last element, so with the example above only indices 0
                // and 1 are checked, and it appends the first frame containing e.Source.
                while (num < array.Length - 1)
                {
                    if (array[num].Contains(e.Source))
                    {
                        stringBuilder.AppendFormat(Module1.LoadStringW(28), array[num]);
                        break;
                    }
                    num++;
                }
            }
            // The finished message is logged as an Error entry with no application name.
            DADFEventLog.LogEntry(stringBuilder.ToString(), EventLogEntryType.Error);
        }
    }
}
