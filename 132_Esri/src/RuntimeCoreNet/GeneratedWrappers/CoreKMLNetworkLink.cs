/*
 * Wraps a native KML network link node for managed code. Each property getter, setter and the
 * Refresh method forwards to a matching exported function in the native runtime library, passing
 * the wrapper's handle and the address of a local error handle. Each call is bracketed by
 * InteropTrace begin and end logging. The native result is then converted (sbyte to bool, interop
 * string to string, handle to CoreArray), the wrapper is kept alive past the call, and the error
 * handle goes to Interop.CheckError. Wrappers come either from the source-URI constructor, which
 * creates and registers a native object, or from factory methods that wrap an existing handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// This is an internal class. It is not meant to be used by library consumers.
    /// </summary>
    internal sealed class CoreKMLNetworkLink:CoreKMLNode
    {
        #region Dll Imports
        /// <summary>
        /// Every import in this region takes the native object handle first and a pointer to a
        /// caller-owned IntPtr last, into which the native side writes an error handle. A zero
        /// there means no error. Booleans cross the boundary as sbyte, with zero meaning false.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getCanFlyToNode", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_KMLNetworkLink_getCanFlyToNode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle to a native array of child nodes. The ChildNodes getter wraps it in
        /// a CoreArray rather than exposing the pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getChildNodes", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_KMLNetworkLink_getChildNodes(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Reads the refresh-visibility flag as an sbyte that the HasRefreshVisibility getter turns
        /// into a bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getHasRefreshVisibility", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_KMLNetworkLink_getHasRefreshVisibility(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Reads the open flag as an sbyte. The IsOpen getter maps any nonzero byte to true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getIsOpen", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_KMLNetworkLink_getIsOpen(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Read-only in this wrapper: there is no matching setter import, so IsPartiallyVisible has
        /// only a getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getIsPartiallyVisible", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern sbyte CoreRT_KMLNetworkLink_getIsPartiallyVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The list item type enum is returned by value and handed back to callers unchanged, so
        /// its numbering must match the native definition.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getListItemType", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreKMLListItemType CoreRT_KMLNetworkLink_getListItemType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The refresh interval comes back as an unsigned 64-bit value with no unit conversion on
        /// the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getRefreshInterval", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern ulong CoreRT_KMLNetworkLink_getRefreshInterval(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the refresh mode enum directly; no mapping is applied before the RefreshMode
        /// getter returns it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getRefreshMode", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreKMLRefreshMode CoreRT_KMLNetworkLink_getRefreshMode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString struct rather than a managed string. The URI getter converts
        /// it with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getURI", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_KMLNetworkLink_getURI(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the view bound scale as a double that the ViewBoundScale getter passes through
        /// unchanged.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getViewBoundScale", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_KMLNetworkLink_getViewBoundScale(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the view refresh mode enum by value for the ViewRefreshMode getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getViewRefreshMode", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreKMLViewRefreshMode CoreRT_KMLNetworkLink_getViewRefreshMode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the view refresh time as an unsigned 64-bit value, passed through unchanged by
        /// the ViewRefreshTime getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_getViewRefreshTime", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern ulong CoreRT_KMLNetworkLink_getViewRefreshTime(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Takes no value and returns nothing. Only the error handle reports whether the native
        /// refresh failed.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_refresh", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_refresh(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Setters take the new value between the handle and the error pointer. Booleans are sent
        /// as sbyte 1 or 0 by the managed property setters.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setCanFlyToNode", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setCanFlyToNode(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Receives the refresh-visibility flag encoded as sbyte 1 for true and 0 for false.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setHasRefreshVisibility", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setHasRefreshVisibility(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Receives the open flag encoded as sbyte 1 or 0 by the IsOpen setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setIsOpen", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setIsOpen(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The list item type enum is passed by value exactly as the caller supplied it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setListItemType", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setListItemType(System.IntPtr thisHandle, CoreKMLListItemType value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The interval is passed as an unsigned 64-bit value with no range check on the managed
        /// side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setRefreshInterval", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setRefreshInterval(System.IntPtr thisHandle, ulong value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Sends the refresh mode enum unchanged from the RefreshMode setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setRefreshMode", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setRefreshMode(System.IntPtr thisHandle, CoreKMLRefreshMode value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Sends the scale factor as a double without validation on the managed side, so any range
        /// rules are the native side's.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setViewBoundScale", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setViewBoundScale(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Sends the view refresh mode enum unchanged from the ViewRefreshMode setter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setViewRefreshMode", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setViewRefreshMode(System.IntPtr thisHandle, CoreKMLViewRefreshMode value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Sends the view refresh time as an unsigned 64-bit value without managed-side checks.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setViewRefreshTime", ExactSpelling=true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_KMLNetworkLink_setViewRefreshTime(System.IntPtr thisHandle, ulong value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other imports, this takes no object handle because it creates one. The source
        /// string is marshalled as a null-terminated UTF-8 buffer, and the function returns the new
        /// native handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_createWithURI", ExactSpelling=true)]
        internal static unsafe extern System.IntPtr CoreRT_KMLNetworkLink_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __source_native, System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Takes the new URI as a managed string marshalled to UTF-8 for the duration of the call,
        /// alongside the object handle and error pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLNetworkLink_setURI", ExactSpelling=true)]
        internal static unsafe extern void CoreRT_KMLNetworkLink_setURI(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);
        #endregion
        /// <summary>Initializes a new instance of the <see cref="CoreKMLNetworkLink"/> class.</summary>
        /// <param name='handle'>Handle to an existing native instance. Takes ownership of the instance. Must not be 0.</param>
        private CoreKMLNetworkLink(System.IntPtr handle)
          : base(handle)
        {}
        /// <summary>Initializes a new instance of the <see cref="CoreKMLNetworkLink"/> class.</summary>
        /// <param name='handle'>Handle to an existing native instance. Must not be 0.</param>
        /// <param name='instanceId'>Id assigned by core to identify current instance.</param>
        private CoreKMLNetworkLink(System.IntPtr handle, long instanceId)
          : base(handle, instanceId)
        {}
        #region factory methods
        /// <summary>Factory method to create an instance of CoreKMLNetworkLink from an existing native handle. For internal use only</summary>
        /// <param name='handle'>Handle to an existing native instance. Takes ownership of the instance.</param>
        /// <since>200.8.0</since>
        internal static CoreKMLNetworkLink PrivateCreateFromHandle(System.IntPtr handle)
        {
            // Starts as null so that a zero handle yields a null wrapper instead of an exception.
            CoreKMLNetworkLink result = null;
            // A zero handle means there is no native object, so no instance id is looked up and
            // null is returned.
            if ((handle != System.IntPtr.Zero))
            {
                long instanceId;
                // The core-assigned instance id is used with the handle to find an existing
                // wrapper, so the same native object is not wrapped twice.
                instanceId = GetCoreInstanceId(handle);
                // If the reference table holds a wrapper for this handle and id but it is not a
                // CoreKMLNetworkLink, the as cast yields null and a fresh wrapper is created. A
                // matching wrapper is returned as is, so callers may receive an object they have
                // seen before.
                result = ((CoreKMLNode.FromReferenceTable(handle, instanceId) as CoreKMLNetworkLink) ?? new CoreKMLNetworkLink(handle, instanceId));
            }
            // Returns either the reused wrapper, a new one, or null for a zero handle.
            return result;
        }
        
        /// <summary>Factory method to create an instance of CoreKMLNetworkLink from an existing native handle. For internal use only</summary>
        /// <param name='handle'>Handle to an existing native instance. Takes ownership of the instance.</param>
        /// <param name='instanceId'>Id assigned by core to identify current instance.</param>
        /// <since>200.8.0</since>
        internal static CoreKMLNetworkLink PrivateCreateFromHandleInternal_CoreKMLNetworkLink(System.IntPtr handle, long instanceId)
        {
            // Skips the reference-table lookup that PrivateCreateFromHandle performs and always
            // builds a new wrapper with the given id. Callers must already know that no wrapper
            // exists for this handle.
            return new CoreKMLNetworkLink(handle, instanceId);
        }
        #endregion
        #region initializer methods
        /// <summary>Initialize gkmlnetworklink</summary>
        /// <param name='source'>Source url for network link.</param>
        /// <since>200.8.0</since>
        public unsafe CoreKMLNetworkLink(string source)
          : this(System.IntPtr.Zero)
        {
            // The constructor chains to the private handle constructor with zero, so the base
            // starts without a native object until SetHandle below supplies one.
            System.IntPtr __thisHandle_native;
            // Invoke the native constructor
            System.IntPtr __outErrorHandle_native;
            // Logged with a zero handle because no native object exists yet when the call begins.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_createWithURI", System.IntPtr.Zero);
            // PassStringToCore prepares the source for the UTF-8 marshalling declared on the
            // import. The native constructor fills the error handle if creation fails.
            __thisHandle_native = CoreRT_KMLNetworkLink_createWithURI(Interop.PassStringToCore(source), &__outErrorHandle_native);
            // Unlike most calls here, the end log receives the returned native handle, so the
            // trace records which object was created.
            InteropTrace.Log.EndNativeCall(callId, __thisHandle_native, __outErrorHandle_native);
            // The handle is attached before the error check so that the Dispose call just below
            // acts on whatever the native side returned.
            SetHandle(__thisHandle_native);
            // A nonzero error handle means creation failed, so the partially built wrapper is
            // disposed before the error is raised by CheckError.
            if (__outErrorHandle_native != System.IntPtr.Zero)
    			Dispose();
            // Receives the error handle after any disposal. Registration below runs only if this
            // call returns.
            Interop.CheckError(__outErrorHandle_native);
            // Records the new handle in the instance registry, so that later factory lookups for
            // this native object can return this wrapper.
            RegisterInstance(__thisHandle_native);
        }
        #endregion
        #region public properties
        /// <summary>Network link  url</summary>
        /// <since>200.8.0</since>
        public unsafe string URI
        {
            // Reads the URI in one native call and converts the interop string before the error
            // check.
            get
            {
                // Every accessor opens a trace entry with its native function name and current
                // handle, and closes it with the error handle so failures show in the log.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getURI", Handle);
                // The error handle lives on the stack and its address is passed to native code.
                // EndNativeCall gets zero for the result because a string carries no native handle
                // to trace.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getURI((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Conversion happens before CheckError, so the native string is turned into a
                // managed one even when an error was reported.
                var __result = Interop.ConvertString(__result_native);
                // Keeps this wrapper reachable until the native call and conversion finish, so
                // collection or finalization cannot release the handle mid-call.
                GC.KeepAlive(this);
                // The converted value is returned only if CheckError returns for this error
                // handle.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Setting the URI sends the new value to the native object; nothing is cached in
            // managed code.
            set
            {
                // The setter logs under the set function's name so reads and writes can be told
                // apart in the trace.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setURI", Handle);
                // The managed string is prepared by PassStringToCore and marshalled as UTF-8 for
                // the call.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setURI((this as CoreWrapperBase).Handle, Interop.PassStringToCore(value), &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Holds the wrapper alive past the native write for the same reason as in the
                // getter.
                GC.KeepAlive(this);
                // Any error reported by the native setter is handled here after the call
                // completes.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>When listItemType is checkHideChildren indicates whether the user can dynamically toggle the items visibility by flying to it.</summary>
        /// <since>200.8.0</since>
        public unsafe bool CanFlyToNode
        {
            // Boolean getters here read an sbyte and treat any nonzero value as true. A native
            // return of 2, for example, gives true.
            get
            {
                // Traced with the handle so the log links the read to a specific native object.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getCanFlyToNode", Handle);
                // The flag comes back as an sbyte, with the error handle written through the
                // pointer.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getCanFlyToNode((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Nonzero means true, so values other than 0 and 1 still map cleanly to a bool.
                var __result = (__result_native != 0);
                // Prevents the wrapper from being collected while the native read is in flight.
                GC.KeepAlive(this);
                // The bool is computed before this check and returned only if the check returns.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // The setter encodes the bool as a single byte before crossing the boundary.
            set
            {
                // Traced under the setter's own function name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setCanFlyToNode", Handle);
                // Encodes true as 1 and false as 0, the only two values this wrapper ever sends
                // for a boolean.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setCanFlyToNode((this as CoreWrapperBase).Handle, (sbyte)(value ? 1 : 0), &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps this wrapper alive until the native write returns.
                GC.KeepAlive(this);
                // Surfaces any failure the native setter reported.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>Child  nodes</summary>
        /// <since>200.8.0</since>
        public unsafe CoreArray ChildNodes
        {
            // Returns a CoreArray built from a native array handle. A new wrapper is obtained on
            // each read, because nothing is cached here.
            get
            {
                // Traced with the node's handle before the array is requested.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getChildNodes", Handle);
                // Unlike the value-returning getters, the end log receives the returned array
                // handle, so the trace shows which native array was handed out.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getChildNodes((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
                // The raw handle is wrapped through CoreArray's factory, which owns the mapping
                // from handle to managed array.
                var __result = CoreArray.PrivateCreateFromHandle(__result_native);
                // Keeps the node alive until its child array has been obtained and wrapped.
                GC.KeepAlive(this);
                // The wrapped array is returned only if the error check passes.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }

        /// <summary>Indicates whether Refresh is to be invoked (only when node is visible)</summary>
        /// <since>200.8.0</since>
        public unsafe bool HasRefreshVisibility
        {
            // Same sbyte-to-bool read pattern as CanFlyToNode, for the refresh-visibility flag.
            get
            {
                // Traced before the flag is read from native code.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getHasRefreshVisibility", Handle);
                // The native flag arrives as an sbyte alongside the error handle.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getHasRefreshVisibility((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Any nonzero byte is taken as true.
                var __result = (__result_native != 0);
                // The wrapper must stay reachable until the read completes.
                GC.KeepAlive(this);
                // Reports any native error after the value has been converted.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Writes the refresh-visibility flag through to native code without caching it.
            set
            {
                // Traced under the setter's name and current handle.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setHasRefreshVisibility", Handle);
                // True is sent as 1 and false as 0.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setHasRefreshVisibility((this as CoreWrapperBase).Handle, (sbyte)(value ? 1 : 0), &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive through the native write.
                GC.KeepAlive(this);
                // Surfaces any error raised by the native setter.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary> Indicates whether the ListItemNode's child nodes are displayed (true) or not (false). Only valid when listItemType is checkHideChildren</summary>
        /// <since>200.8.0</since>
        public unsafe bool IsOpen
        {
            // Reads the open flag with the same nonzero-is-true rule as the other boolean getters.
            get
            {
                // Traced before the open flag is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getIsOpen", Handle);
                // The native open flag arrives as an sbyte.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getIsOpen((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Converts the byte so that only zero reads as closed.
                var __result = (__result_native != 0);
                // Keeps the wrapper alive past the native read.
                GC.KeepAlive(this);
                // Checks for a native error after conversion.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Writes the open flag to native code without checking the current list item type on
            // the managed side.
            set
            {
                // Traced under the IsOpen setter's function name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setIsOpen", Handle);
                // The bool is narrowed to sbyte 1 or 0 before the call.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setIsOpen((this as CoreWrapperBase).Handle, (sbyte)(value ? 1 : 0), &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Prevents collection of the wrapper during the write.
                GC.KeepAlive(this);
                // Reports any failure from the native setter.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>Indicates whether this node is partially visible.</summary>
        /// <since>200.8.0</since>
        public unsafe bool IsPartiallyVisible
        {
            // Only a getter exists for this flag, so managed code can observe partial visibility
            // but cannot set it here.
            get
            {
                // Traced with the node's handle.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getIsPartiallyVisible", Handle);
                // The native partial-visibility flag is read as an sbyte.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getIsPartiallyVisible((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Nonzero means partially visible.
                var __result = (__result_native != 0);
                // Keeps the wrapper alive until the read returns.
                GC.KeepAlive(this);
                // Checks the error handle before returning the flag.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
        }

        /// <summary>List display type.</summary>
        /// <since>200.8.0</since>
        public unsafe CoreKMLListItemType ListItemType
        {
            // Returns the native enum value directly, with no translation between native and
            // managed numbering.
            get
            {
                // Traced before the list item type is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getListItemType", Handle);
                // The enum is returned by value from native code.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getListItemType((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // No mapping is applied, so an out-of-range native value would reach the caller as
                // an undefined enum value.
                var __result = __result_native;
                // Keeps the wrapper reachable during the read.
                GC.KeepAlive(this);
                // The enum is returned only if the error check passes.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Passes the caller's enum straight through, including any value not named in the
            // enum.
            set
            {
                // Traced under the setter's function name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setListItemType", Handle);
                // The enum is passed by value with no managed-side validation.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setListItemType((this as CoreWrapperBase).Handle, value, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive through the write.
                GC.KeepAlive(this);
                // Reports any native error from setting the list item type.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>Specifies the minimum the time interval of the network link,</summary>
        /// <since>200.8.0</since>
        public unsafe ulong RefreshInterval
        {
            // Returns the native interval unchanged as an unsigned 64-bit value, so zero is a
            // possible result.
            get
            {
                // Traced before the interval is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getRefreshInterval", Handle);
                // The interval arrives as a ulong with the error handle.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getRefreshInterval((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // No unit or range conversion is applied.
                var __result = __result_native;
                // Keeps the wrapper alive past the read.
                GC.KeepAlive(this);
                // Checks for a native error before returning.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Sends the interval unchanged; values up to ulong.MaxValue reach native code
            // untouched.
            set
            {
                // Traced under the interval setter's name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setRefreshInterval", Handle);
                // The ulong value is forwarded without clamping.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setRefreshInterval((this as CoreWrapperBase).Handle, value, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive during the write.
                GC.KeepAlive(this);
                // Surfaces any error raised by native code.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>what triggers a refresh</summary>
        /// <since>200.8.0</since>
        public unsafe CoreKMLRefreshMode RefreshMode
        {
            // Returns the refresh mode enum exactly as the native call supplies it.
            get
            {
                // Traced before the refresh mode is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getRefreshMode", Handle);
                // The enum comes back by value from native code.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getRefreshMode((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Passed through without mapping.
                var __result = __result_native;
                // Keeps the wrapper reachable for the call.
                GC.KeepAlive(this);
                // Error check runs before the enum is returned.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Forwards the enum value to native code unchanged.
            set
            {
                // Traced under the refresh mode setter's name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setRefreshMode", Handle);
                // No managed-side validation is done on the mode.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setRefreshMode((this as CoreWrapperBase).Handle, value, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive through the write.
                GC.KeepAlive(this);
                // Reports any native error.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>The ViewBoundScale property defines a scale factor that multiplies the 4 view bounds (north, south, east, and west) before sending their values to the server.</summary>
        /// <remarks>
        /// <para>This property specifies a scale factor that is used to extend (or reduce) the bounding box that is sent to the server. The scale factor is a floating-point value that specifies how much of the visible Region should be included when returning KML data in a network link. Values greater than 1.0 specify that more of the visible Region should be included, providing a buffer of data beyond the edges. Using a value of 1.5 includes half again as much of the Region. Values less than 1.0 specify that only part of the visible Region needs to be included in request updates from the network link. For example, a value of 0.5 includes the half of the visible Region at the center of the viewable area.</para></remarks>
        /// <since>200.8.0</since>
        public unsafe double ViewBoundScale
        {
            // Reads the scale factor as a double directly from native code.
            get
            {
                // Traced before the scale is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getViewBoundScale", Handle);
                // The scale arrives as a double along with the error handle.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getViewBoundScale((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Returned without rounding or range checks.
                var __result = __result_native;
                // Keeps the wrapper alive past the read.
                GC.KeepAlive(this);
                // Checks the error handle before returning the scale.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Writes any double, including zero, negative or NaN, without a managed-side check.
            set
            {
                // Traced under the scale setter's name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setViewBoundScale", Handle);
                // Forwards the double as is.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setViewBoundScale((this as CoreWrapperBase).Handle, value, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive through the write.
                GC.KeepAlive(this);
                // Surfaces any error the native setter reported.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>Refresh mode</summary>
        /// <since>200.8.0</since>
        public unsafe CoreKMLViewRefreshMode ViewRefreshMode
        {
            // Returns the view refresh mode enum as supplied by native code.
            get
            {
                // Traced before the view refresh mode is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getViewRefreshMode", Handle);
                // The enum is returned by value.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getViewRefreshMode((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Passed through without mapping.
                var __result = __result_native;
                // Keeps the wrapper reachable during the call.
                GC.KeepAlive(this);
                // Error check precedes the return.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Forwards the chosen view refresh mode to native code unchanged.
            set
            {
                // Traced under the view refresh mode setter's name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setViewRefreshMode", Handle);
                // No validation of the enum happens on the managed side.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setViewRefreshMode((this as CoreWrapperBase).Handle, value, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive through the write.
                GC.KeepAlive(this);
                // Reports any native error.
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>Indicates the rate (in seconds) that the view bounds are to be sent to the server</summary>
        /// <since>200.8.0</since>
        public unsafe ulong ViewRefreshTime
        {
            // Returns the native rate value unchanged as a ulong.
            get
            {
                // Traced before the rate is read.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_getViewRefreshTime", Handle);
                // The rate arrives as an unsigned 64-bit value.
                System.IntPtr __outErrorHandle_native;var __result_native = CoreRT_KMLNetworkLink_getViewRefreshTime((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // No unit conversion is applied.
                var __result = __result_native;
                // Keeps the wrapper alive past the read.
                GC.KeepAlive(this);
                // Error check runs before the rate is returned.
                Interop.CheckError(__outErrorHandle_native);
                return __result;
            }
            // Sends the rate unchanged; zero and very large values are not rejected here.
            set
            {
                // Traced under the rate setter's name.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_setViewRefreshTime", Handle);
                // The ulong is forwarded without clamping.
                System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_setViewRefreshTime((this as CoreWrapperBase).Handle, value, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Keeps the wrapper alive through the write.
                GC.KeepAlive(this);
                // Surfaces any error from the native setter.
                Interop.CheckError(__outErrorHandle_native);
            }
        }
        #endregion

        #region public methods
        /// <summary>Forced refresh</summary>
        /// <since>200.8.0</since>
        public unsafe void Refresh()
        {
            // Asks the native object to refresh now. The call has no managed-side result, so
            // success is shown only by the error check passing.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLNetworkLink_refresh", Handle);
            // The call returns nothing, so EndNativeCall logs a zero result handle.
            System.IntPtr __outErrorHandle_native;CoreRT_KMLNetworkLink_refresh((this as CoreWrapperBase).Handle, &__outErrorHandle_native);InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps the wrapper alive until the native refresh returns.
            GC.KeepAlive(this);
                // Any failure reported by the native refresh is handled here.
                Interop.CheckError(__outErrorHandle_native);
        }
        #endregion
        #region unmanaged methods
        #endregion // unmanaged methods

    }
}
