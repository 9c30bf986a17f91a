/*
 * Wraps a native field definition: its name, alias, field type, length, domain, and editable and
 * nullable flags, with JSON conversion in both directions. Instances come from the public
 * constructor, from one static factory per field type, from FromJSON, or from
 * PrivateCreateFromHandle when another wrapper receives a field handle. Every native-backed member
 * follows the same steps: start a trace entry, call the export with a pointer to a local error
 * handle, end the trace entry, convert the result, keep any wrapper involved alive, and then hand
 * the error handle to Interop.CheckError. Strings go to native code as UTF-8, and flags cross as
 * signed bytes.
 */
using System;
using System.Runtime.InteropServices;
using NetInterop = System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreField : CoreWrapperBase
    {
        /// <summary>
        /// Native exports for this type. Each writes an error handle through its last argument,
        /// which the calling member then checks.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_Field_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// String results come back as CoreInteropString and are turned into managed strings by
        /// Interop.ConvertString in the getters below.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_Field_getAlias(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a raw domain handle, which the Domain getter wraps.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_getDomain(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Flags are returned as a signed byte, and the getters below treat any nonzero value as
        /// true.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial sbyte CoreRT_Field_getEditable(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial CoreFieldType CoreRT_Field_getFieldType(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial int CoreRT_Field_getLength(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_Field_getName(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial sbyte CoreRT_Field_getNullable(nint thisHandle, nint* outErrorHandle);

        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_Field_toJSON(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// name and alias are marshalled as UTF-8 C strings. isEditable and isNullable cross as
        /// signed bytes, 1 for true and 0 for false.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createWith(CoreFieldType fieldType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, int length, nint domain, sbyte isEditable, sbyte isNullable, nint* outErrorHandle);
        /// <summary>
        /// Per-type creation exports that take a name and an alias. Among them, only createText
        /// also takes a length.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createBigInt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createDate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createDateOnly([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createDouble([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createFloat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createLongInt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createShortInt([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, int length, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createTimeOnly([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_createTimestampOffset([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string alias, nint* outErrorHandle);
        /// <summary>
        /// Builds a field from a JSON string, which is also marshalled as UTF-8.
        /// </summary>
        [NetInterop.LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_Field_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);













        
        /// <summary>
        /// Private, so instances are built only inside this class. The public constructor chains
        /// here with zero and sets the real handle after its native call returns.
        /// </summary>
        private CoreField(IntPtr handle) : base(handle) {}
        
        /// <summary>
        /// Type initialization runs the environment hook before any member of this class is first
        /// used, so it precedes every native call made through this type.
        /// </summary>
        static CoreField()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Destroys the native field and records the handle as destroyed in the trace. The error is
        /// left in errorInfoHandle for the caller to check.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_destroy", Handle);
            CoreRT_Field_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }
        
        /// <summary>
        /// Empty override: no callback cleanup runs when this wrapper is disposed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// Returns null for a zero handle, so callers that receive no native field get null instead
        /// of a wrapper around zero. Every static factory and FromJSON wraps its result through
        /// here.
        /// </summary>
        internal static CoreField PrivateCreateFromHandle(IntPtr handle) {
            CoreField result = null;
            if (handle != IntPtr.Zero) {
                result = new CoreField(handle);
            }
            return result;
        }
        
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps any handle, zero included. It relies on the
        /// caller having already ruled out zero, as the abstract fence-parameters factory does
        /// before calling its subclasses' equivalent methods.
        /// </summary>
        internal static CoreField PrivateCreateFromHandleInternal_CoreField(IntPtr handle)
        {
            var result = new CoreField(handle);
            return result;
        }
        
        /// <summary>
        /// Chains to the private constructor with zero, creates the native field, and then stores
        /// the returned handle with SetHandle, so the object exists before it owns a native handle.
        /// </summary>
        public unsafe CoreField(CoreFieldType fieldType, string name, string alias, int length, CoreDomain domain, bool isEditable, bool isNullable) : this(IntPtr.Zero)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createWith", IntPtr.Zero);
            // Booleans become 1 or 0. For example, isEditable true with isNullable false passes 1
            // and 0, and the domain wrapper is converted to its handle.
            var __result = CoreRT_Field_createWith(fieldType, Interop.PassStringToCore(name), Interop.PassStringToCore(alias), length, domain, (sbyte)(isEditable ? 1 : 0), (sbyte)(isNullable ? 1 : 0), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            // domain crossed only as a handle, so it is kept reachable until the native call has
            // finished with it.
            GC.KeepAlive(domain);
            // On a reported error the wrapper is disposed first and CheckError runs afterwards. A
            // constructor that then fails has already disposed the object it was building.
            if (__errorInfoHandle != IntPtr.Zero) {
                Dispose();
            }

            Interop.CheckError(__errorInfoHandle, true);
        }
        public unsafe string Alias
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getAlias", Handle);
                // The wrapper converts implicitly to its handle for the export, and KeepAlive
                // below holds it reachable until this call and the string conversion are done.
                var __result = CoreRT_Field_getAlias(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                string ret = Interop.ConvertString(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return ret;
            }
        }
        public unsafe CoreDomain Domain
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getDomain", Handle);
                var __result = CoreRT_Field_getDomain(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                // The raw domain handle is traced as this call's result and then wrapped by
                // CoreDomain.PrivateCreateFromHandle before the error is checked.
                var ret = CoreDomain.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return ret;
            }
        }
        public unsafe bool Editable
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getEditable", Handle);
                var __result = CoreRT_Field_getEditable(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                // Any nonzero byte counts as true: 1 and -1 both give true, and only 0 gives
                // false.
                var ret = __result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return ret;
            }
        }
        public unsafe CoreFieldType FieldType
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getFieldType", Handle);
                // The native enum value is returned as is, with no conversion or range check on
                // the managed side.
                var __result = CoreRT_Field_getFieldType(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
        }
        /// <summary>
        /// Returned unchanged from native code. Within this class, only the public constructor and
        /// CreateText pass a length explicitly.
        /// </summary>
        public unsafe int Length
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getLength", Handle);
                var __result = CoreRT_Field_getLength(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return __result;
            }
        }
        public unsafe string Name
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getName", Handle);
                var __result = CoreRT_Field_getName(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                // Same conversion path as Alias: the native string is turned into a managed string
                // before the error is checked.
                string ret = Interop.ConvertString(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return ret;
            }
        }
        public unsafe bool Nullable
        {
            get {
                nint __errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_getNullable", Handle);
                var __result = CoreRT_Field_getNullable(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                // Same rule as Editable: any nonzero byte means nullable.
                var ret = __result != 0;
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle, true);
                return ret;
            }
        }
        /// <summary>
        /// The static factories share one shape. Each passes name and alias to its native creation
        /// export, traces the raw handle, wraps it with null for zero, and then checks the error.
        /// No KeepAlive is needed because no wrapper is passed in.
        /// </summary>
        public static unsafe CoreField CreateBigInt(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createBigInt", IntPtr.Zero);
            var __result = CoreRT_Field_createBigInt(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            // Wrapping happens before CheckError, so a zero handle becomes null first and any
            // error is reported only afterwards.
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the date creation export.
        /// </summary>
        public static unsafe CoreField CreateDate(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createDate", IntPtr.Zero);
            var __result = CoreRT_Field_createDate(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the date-only creation export.
        /// </summary>
        public static unsafe CoreField CreateDateOnly(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createDateOnly", IntPtr.Zero);
            var __result = CoreRT_Field_createDateOnly(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the double creation export.
        /// </summary>
        public static unsafe CoreField CreateDouble(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createDouble", IntPtr.Zero);
            var __result = CoreRT_Field_createDouble(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the float creation export.
        /// </summary>
        public static unsafe CoreField CreateFloat(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createFloat", IntPtr.Zero);
            var __result = CoreRT_Field_createFloat(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the long-integer creation export.
        /// </summary>
        public static unsafe CoreField CreateLongInt(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createLongInt", IntPtr.Zero);
            var __result = CoreRT_Field_createLongInt(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the short-integer creation export.
        /// </summary>
        public static unsafe CoreField CreateShortInt(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createShortInt", IntPtr.Zero);
            var __result = CoreRT_Field_createShortInt(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// The only factory with an extra argument. The length is passed through unchanged, so any
        /// limit on its value is applied by native code, not here.
        /// </summary>
        public static unsafe CoreField CreateText(string name, string alias, int length)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createText", IntPtr.Zero);
            var __result = CoreRT_Field_createText(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), length, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the time-only creation export.
        /// </summary>
        public static unsafe CoreField CreateTimeOnly(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createTimeOnly", IntPtr.Zero);
            var __result = CoreRT_Field_createTimeOnly(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Same shape as CreateBigInt, calling the timestamp-offset creation export.
        /// </summary>
        public static unsafe CoreField CreateTimestampOffset(string name, string alias)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_createTimestampOffset", IntPtr.Zero);
            var __result = CoreRT_Field_createTimestampOffset(Interop.PassStringToCore(name), Interop.PassStringToCore(alias), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// The JSON text is handed to native code for parsing. A zero result becomes null through
        /// PrivateCreateFromHandle, and any error the native side reports is raised by CheckError
        /// afterwards.
        /// </summary>
        public static unsafe CoreField FromJSON(string json)
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_fromJSON", IntPtr.Zero);
            var __result = CoreRT_Field_fromJSON(Interop.PassStringToCore(json), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var ret = PrivateCreateFromHandle(__result);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
        /// <summary>
        /// Serializes the native field to a JSON string through the native export.
        /// </summary>
        public unsafe string ToJSON()
        {
            nint __errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Field_toJSON", Handle);
            var __result = CoreRT_Field_toJSON(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
            // The string is converted before KeepAlive and the error check, so the wrapper stays
            // reachable through both the native call and the conversion.
            string ret = Interop.ConvertString(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle, true);
            return ret;
        }
    }
}
