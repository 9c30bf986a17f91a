/*
 * Wraps native objects reached through RuntimeCoreNet200_8_2.dll in managed classes: two sublayer
 * sources, two form inputs with length limits, a text form element and a text popup element. Each
 * accessor follows one sequence: begin a trace entry, call the native export with the wrapper's
 * handle and an out error pointer, end the trace entry, keep the wrappers involved reachable, then
 * pass the error pointer to Interop.CheckError. Public constructors start from a zero handle and
 * store the handle that native code creates. The text form element also routes native text-changed
 * calls back to a weakly held managed listener.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreTableQuerySublayerSource : CoreSublayerSource
    {
        /// <summary>
        /// Native getter for the field list; it returns a raw handle that the Fields getter turns
        /// into a CoreVector wrapper, or into null when the handle is zero.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial global::System.IntPtr CoreRT_TableQuerySublayerSource_getFields(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The geometry type comes back as the enum value itself, so no handle conversion is needed
        /// on the managed side.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreGeometryType CoreRT_TableQuerySublayerSource_getGeometryType(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial global::System.IntPtr CoreRT_TableQuerySublayerSource_getObjectIdFieldNames(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Strings come back as CoreInteropString values, which the properties pass through
        /// Interop.ConvertString to get a managed String before the error is checked.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TableQuerySublayerSource_getSQLQuery(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial global::System.IntPtr CoreRT_TableQuerySublayerSource_getSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TableQuerySublayerSource_getWorkspaceId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Setters receive only the raw handle of the new value, so the managed wrapper that owns
        /// it must stay reachable until the call returns; the setters below ensure this with
        /// GC.KeepAlive.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial void CoreRT_TableQuerySublayerSource_setFields(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial void CoreRT_TableQuerySublayerSource_setGeometryType(global::System.IntPtr thisHandle, RuntimeCoreNet.GeneratedWrappers.CoreGeometryType value, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial void CoreRT_TableQuerySublayerSource_setSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Only passes the handle to the base class and makes no native call, so a zero handle
        /// yields a wrapper with no native object behind it until SetHandle is called.
        /// </summary>
        private CoreTableQuerySublayerSource(global::System.IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Maps a native handle to a wrapper: zero gives null, any other value gets a new wrapper,
        /// so two calls with the same handle give two distinct wrapper objects.
        /// </summary>
        internal static CoreTableQuerySublayerSource? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreTableQuerySublayerSource? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new RuntimeCoreNet.GeneratedWrappers.CoreTableQuerySublayerSource(handle);
            }
            return result;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle this skips the zero check and always builds a wrapper, so
        /// callers must already have ruled out a zero handle.
        /// </summary>
        internal static CoreTableQuerySublayerSource PrivateCreateFromHandleInternal_CoreTableQuerySublayerSource(global::System.IntPtr handle)
        {
            return new RuntimeCoreNet.GeneratedWrappers.CoreTableQuerySublayerSource(handle);
        }
        /// <summary>
        /// Uses DllImport with LPUTF8Str so the runtime marshals both strings to UTF-8; the array
        /// crosses as its raw handle, and the new object's handle is the return value.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_TableQuerySublayerSource_createWithIdQueryAndObjectIdFieldNames", ExactSpelling = true)]
        internal unsafe static extern nint NativeCreateWithIdQueryAndObjectIdFieldNames([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __workspaceId_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __sqlQuery_native, global::System.IntPtr __objectIdFieldNames_native, global::System.IntPtr* errorHandle);
#nullable restore
        /// <summary>
        /// Creates the native source in a single call from a workspace id, a SQL query and the
        /// object id field names; the other settable properties are changed afterwards through
        /// their setters.
        /// </summary>
        public unsafe CoreTableQuerySublayerSource(
            string workspaceId,
            string sqlQuery,
            CoreArray objectIdFieldNames)
            : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr result;
            global::System.IntPtr outOutError;
            // Zero is logged as the handle because this wrapper has no native object yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_createWithIdQueryAndObjectIdFieldNames", global::System.IntPtr.Zero);
            // objectIdFieldNames is cast to its raw handle, so after this point nothing in the
            // call itself refers to the managed wrapper.
            result = NativeCreateWithIdQueryAndObjectIdFieldNames(Interop.PassStringToCore(workspaceId), Interop.PassStringToCore(sqlQuery), (System.IntPtr)objectIdFieldNames, &outOutError);
            InteropTrace.Log.EndNativeCall(callId, result, outOutError);
            // Without this, objectIdFieldNames could become unreachable and be collected while
            // native code still reads the array through its raw handle.
            global::System.GC.KeepAlive(objectIdFieldNames);
            // The handle is stored even when an error was reported, so the following Dispose acts
            // on whatever handle native code returned.
            SetHandle(result);
            // On failure the wrapper is disposed before CheckError is reached, so if CheckError
            // throws, the half-built object has already been released through Dispose.
            if (outOutError != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            // Runs only after tracing and cleanup; with a zero error pointer the constructor
            // finishes holding the new handle.
            Interop.CheckError(outOutError);
        }
        public unsafe String SQLQuery
        {
            get 
            {
                global::System.IntPtr outOutError;
                // Handle is read here only for the trace entry; the native call receives the
                // handle through the (IntPtr)this conversion.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_getSQLQuery", Handle);
                // The native string is converted to a managed String immediately, before tracing
                // ends and before the error is checked.
                String result = Interop.ConvertString(CoreRT_TableQuerySublayerSource_getSQLQuery((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while native code still uses its handle.
                global::System.GC.KeepAlive(this);
                // Checked last, after tracing and KeepAlive, so both of those steps run even when
                // the native call reports an error.
                Interop.CheckError(outOutError);
                return result;
            }
        }
        /// <summary>
        /// Internal-only access to the field list; the getter returns null when native code hands
        /// back a zero handle.
        /// </summary>
        internal unsafe CoreVector? Fields
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_getFields", Handle);
                // The raw handle is passed to EndNativeCall before conversion so the trace records
                // exactly what native code returned.
                global::System.IntPtr intPtrval = CoreRT_TableQuerySublayerSource_getFields((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, intPtrval, outOutError);
                // A zero handle becomes null here rather than a wrapper over nothing; any other
                // value gets a fresh CoreVector wrapper.
                CoreVector? listval = CoreVector.PrivateCreateFromHandle(intPtrval);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return listval;
            }
            // Sends only the handle of value to native code; the wrapper itself is kept alive
            // below until the call has returned.
            set
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_setFields", Handle);
                CoreRT_TableQuerySublayerSource_setFields((IntPtr)this, (IntPtr)value, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                // value is kept alive as well as this, because only its raw handle went across to
                // native code.
                global::System.GC.KeepAlive(value);
                Interop.CheckError(outOutError);
            }
        }
        /// <summary>
        /// Readable and writable; the CoreGeometryType enum travels across the boundary by value in
        /// both directions, so there is no handle to keep alive for it.
        /// </summary>
        public unsafe CoreGeometryType GeometryType
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_getGeometryType", Handle);
                CoreGeometryType result = CoreRT_TableQuerySublayerSource_getGeometryType((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
            set
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_setGeometryType", Handle);
                CoreRT_TableQuerySublayerSource_setGeometryType((IntPtr)this, value, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
            }
        }
        /// <summary>
        /// Only a getter is exposed: the object id field names can be supplied only through the
        /// constructor.
        /// </summary>
        public unsafe CoreArray? ObjectIdFieldNames
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_getObjectIdFieldNames", Handle);
                global::System.IntPtr intPtrval = CoreRT_TableQuerySublayerSource_getObjectIdFieldNames((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, intPtrval, outOutError);
                // Zero becomes null, so callers must handle a source whose native side reports no
                // object id field names.
                CoreArray? listval = CoreArray.PrivateCreateFromHandle(intPtrval);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return listval;
            }
        }
        /// <summary>
        /// Null when native code returns a zero handle for the spatial reference; the setter passes
        /// the handle of the new value and keeps that wrapper alive.
        /// </summary>
        public unsafe CoreSpatialReference? SpatialReference
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_getSpatialReference", Handle);
                global::System.IntPtr intPtrval = CoreRT_TableQuerySublayerSource_getSpatialReference((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, intPtrval, outOutError);
                CoreSpatialReference? listval = CoreSpatialReference.PrivateCreateFromHandle(intPtrval);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return listval;
            }
            set
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_setSpatialReference", Handle);
                CoreRT_TableQuerySublayerSource_setSpatialReference((IntPtr)this, (IntPtr)value, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                // The spatial reference wrapper is kept alive because native code received only
                // its raw handle.
                global::System.GC.KeepAlive(value);
                Interop.CheckError(outOutError);
            }
        }
        /// <summary>
        /// Only a getter: the workspace id is fixed when the native object is created by the
        /// constructor.
        /// </summary>
        public unsafe String WorkspaceId
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableQuerySublayerSource_getWorkspaceId", Handle);
                // The string is converted before CheckError runs, so a conversion happens even if
                // the call then reports an error.
                String result = Interop.ConvertString(CoreRT_TableQuerySublayerSource_getWorkspaceId((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
    }

    internal sealed partial class CoreTableSublayerSource : CoreSublayerSource
    {
        /// <summary>
        /// Native getter for the data source name of a table source identified by a workspace id
        /// and a data source name.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TableSublayerSource_getDataSourceName(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial global::System.IntPtr CoreRT_TableSublayerSource_getFields(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Geodatabase version is read through LibraryImport, while writing it goes through the
        /// DllImport declared further down.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TableSublayerSource_getGeodatabaseVersion(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TableSublayerSource_getWorkspaceId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial void CoreRT_TableSublayerSource_setFields(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Handle-only constructor used by the factories and by the public constructor before the
        /// native object exists.
        /// </summary>
        private CoreTableSublayerSource(global::System.IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise; wrappers are not reused
        /// between calls.
        /// </summary>
        internal static CoreTableSublayerSource? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreTableSublayerSource? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new RuntimeCoreNet.GeneratedWrappers.CoreTableSublayerSource(handle);
            }
            return result;
        }
        /// <summary>
        /// Builds a wrapper without checking for zero, so the caller must pass a valid handle.
        /// </summary>
        internal static CoreTableSublayerSource PrivateCreateFromHandleInternal_CoreTableSublayerSource(global::System.IntPtr handle)
        {
            return new RuntimeCoreNet.GeneratedWrappers.CoreTableSublayerSource(handle);
        }
        /// <summary>
        /// Native factory taking the workspace id and the data source name as UTF-8 strings,
        /// returning the new handle and reporting failure through the error pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_TableSublayerSource_createWithIdAndName", ExactSpelling = true)]
        internal unsafe static extern nint NativeCreateWithIdAndName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __workspaceId_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __dataSourceName_native, global::System.IntPtr* errorHandle);
#nullable restore
        /// <summary>
        /// Mirrors the table-query constructor but takes only strings, so no argument wrapper needs
        /// to be kept alive during the call.
        /// </summary>
        public unsafe CoreTableSublayerSource(
            string workspaceId,
            string dataSourceName)
            : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr result;
            global::System.IntPtr outOutError;
            // Zero is traced as the handle since the native object does not exist until the call
            // returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_createWithIdAndName", global::System.IntPtr.Zero);
            result = NativeCreateWithIdAndName(Interop.PassStringToCore(workspaceId), Interop.PassStringToCore(dataSourceName), &outOutError);
            InteropTrace.Log.EndNativeCall(callId, result, outOutError);
            // Stored before the error test so that Dispose, when needed, works on the handle
            // native code produced.
            SetHandle(result);
            // A non-zero error pointer means creation failed; disposing here happens before
            // CheckError gets the chance to throw.
            if (outOutError != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outOutError);
        }
        /// <summary>
        /// Read-only; the data source name is only set through the constructor.
        /// </summary>
        public unsafe String DataSourceName
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_getDataSourceName", Handle);
                String result = Interop.ConvertString(CoreRT_TableSublayerSource_getDataSourceName((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
        /// <summary>
        /// Internal access to the field list; the getter yields null for a zero handle and the
        /// setter sends the new list's raw handle.
        /// </summary>
        internal unsafe CoreVector? Fields
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_getFields", Handle);
                global::System.IntPtr intPtrval = CoreRT_TableSublayerSource_getFields((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, intPtrval, outOutError);
                // Converts a non-zero handle into a new CoreVector wrapper; a zero handle gives
                // null.
                CoreVector? listval = CoreVector.PrivateCreateFromHandle(intPtrval);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return listval;
            }
            set
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_setFields", Handle);
                CoreRT_TableSublayerSource_setFields((IntPtr)this, (IntPtr)value, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                // Keeps the passed CoreVector reachable because native code was given only its raw
                // handle.
                global::System.GC.KeepAlive(value);
                Interop.CheckError(outOutError);
            }
        }
        /// <summary>
        /// Setter export with DllImport and LPUTF8Str, so the runtime marshals the version string
        /// to UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_TableSublayerSource_setGeodatabaseVersion", ExactSpelling = true)]
        internal unsafe static extern void NativeSetGeodatabaseVersion(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, global::System.IntPtr* errorHandle);
        /// <summary>
        /// The only string property of this class that can be changed after creation; the getter
        /// converts a CoreInteropString and the setter sends UTF-8.
        /// </summary>
        public unsafe String GeodatabaseVersion
        {
            get
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_getGeodatabaseVersion", Handle);
                String result = Interop.ConvertString(CoreRT_TableSublayerSource_getGeodatabaseVersion((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
            set
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_setGeodatabaseVersion", Handle);
                // The value passes through Interop.PassStringToCore and is then marshalled to
                // UTF-8 by the DllImport declaration above.
                NativeSetGeodatabaseVersion((IntPtr)this, Interop.PassStringToCore(value), &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                // Only this needs keeping alive here, since the string is marshalled by value
                // rather than passed as a wrapper handle.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
            }
        }
        /// <summary>
        /// Read-only; the workspace id is fixed by the constructor.
        /// </summary>
        public unsafe String WorkspaceId
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableSublayerSource_getWorkspaceId", Handle);
                String result = Interop.ConvertString(CoreRT_TableSublayerSource_getWorkspaceId((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
    }

    internal sealed partial class CoreTextAreaFormInput : CoreFormInput
    {
        /// <summary>
        /// Native getter for the maximum text length of a multi-line input, returned as an unsigned
        /// 32-bit value with no conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial uint CoreRT_TextAreaFormInput_getMaxLength(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial uint CoreRT_TextAreaFormInput_getMinLength(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Handle-only constructor; this class has no public constructor, so instances come only
        /// from handles that native code returns.
        /// </summary>
        private CoreTextAreaFormInput(global::System.IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Zero gives null; any other handle gets a new wrapper, so wrappers for the same native
        /// input are not shared.
        /// </summary>
        internal static CoreTextAreaFormInput? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreTextAreaFormInput? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput(handle);
            }
            return result;
        }
        /// <summary>
        /// Skips the zero check; callers must supply a non-zero handle.
        /// </summary>
        internal static CoreTextAreaFormInput PrivateCreateFromHandleInternal_CoreTextAreaFormInput(global::System.IntPtr handle)
        {
            return new RuntimeCoreNet.GeneratedWrappers.CoreTextAreaFormInput(handle);
        }
        /// <summary>
        /// Returned unchanged from native code; this wrapper applies no check that it is at least
        /// MinLength.
        /// </summary>
        public unsafe uint MaxLength
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextAreaFormInput_getMaxLength", Handle);
                // A uint result needs no conversion, so only the error pointer matters after the
                // call.
                uint result = CoreRT_TextAreaFormInput_getMaxLength((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
        /// <summary>
        /// Read-only lower limit; as with MaxLength, the value is passed through as reported by
        /// native code.
        /// </summary>
        public unsafe uint MinLength
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextAreaFormInput_getMinLength", Handle);
                uint result = CoreRT_TextAreaFormInput_getMinLength((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
    }

    internal sealed partial class CoreTextBoxFormInput : CoreFormInput
    {
        /// <summary>
        /// Native getter for the maximum length of a single-line input; same shape as the text-area
        /// input, with unsigned results.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial uint CoreRT_TextBoxFormInput_getMaxLength(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial uint CoreRT_TextBoxFormInput_getMinLength(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Handle-only constructor; instances are built only by the factories below.
        /// </summary>
        private CoreTextBoxFormInput(global::System.IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Zero gives null; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreTextBoxFormInput? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreTextBoxFormInput? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput(handle);
            }
            return result;
        }
        /// <summary>
        /// Always builds a wrapper, even for zero, so the caller must already know the handle is
        /// valid.
        /// </summary>
        internal static CoreTextBoxFormInput PrivateCreateFromHandleInternal_CoreTextBoxFormInput(global::System.IntPtr handle)
        {
            return new RuntimeCoreNet.GeneratedWrappers.CoreTextBoxFormInput(handle);
        }
        /// <summary>
        /// Upper limit as reported by native code, returned without any conversion or range check
        /// here.
        /// </summary>
        public unsafe uint MaxLength
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextBoxFormInput_getMaxLength", Handle);
                uint result = CoreRT_TextBoxFormInput_getMaxLength((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
        /// <summary>
        /// Lower limit as reported by native code; nothing here enforces an ordering against
        /// MaxLength.
        /// </summary>
        public unsafe uint MinLength
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextBoxFormInput_getMinLength", Handle);
                uint result = CoreRT_TextBoxFormInput_getMinLength((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
    }

    internal sealed partial class CoreTextFormElement : CoreFormElement
    {
        /// <summary>
        /// Native getter for the display format, returned as a CoreFormTextFormat enum value.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreFormTextFormat CoreRT_TextFormElement_getFormat(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// Native getter for the current text; the Text property converts the returned
        /// CoreInteropString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TextFormElement_getText(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Weak reference to the listener, so registering it does not keep it alive; once the
        /// listener is collected, text changes are dropped without any error.
        /// </summary>
        private WeakReference<ICoreCallback_TextFormElement_TextChanged>? _weakTextChangedCallback;
        /// <summary>
        /// Registers a native function pointer plus an opaque target handle; native code passes
        /// that handle back as the first argument of each text-changed call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial void CoreRT_TextFormElement_setTextChangedCallback(global::System.IntPtr thisHandle, delegate * unmanaged[Cdecl]<global::System.IntPtr, global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString, void> callback, global::System.IntPtr targetHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Builds a wrapper without an instance id, passing only the handle to the base class.
        /// </summary>
        private CoreTextFormElement(global::System.IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Passes the native instance id to the base class, which PrivateCreateFromHandle uses to
        /// find this wrapper again through FromReferenceTable.
        /// </summary>
        private CoreTextFormElement(global::System.IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }
        /// <summary>
        /// Clears the native callback before the base class cleans up its own callbacks, so native
        /// code is told to stop calling into this wrapper.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetTextChangedCallback(null);

            base.DisposeCallbacks();
        }
        internal static CoreTextFormElement? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreTextFormElement? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                // Reads the native instance id, which is used as the lookup key together with the
                // handle.
                long instanceId = CoreFormElement.GetCoreInstanceId(handle);
                // Reuses the wrapper found in the reference table when it is a
                // CoreTextFormElement; if nothing is found, or the entry has another type, the as
                // cast yields null and a new wrapper with the same id is created.
                result = CoreFormElement.FromReferenceTable(handle, instanceId) as RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement ?? new RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement(handle, instanceId);
            }
            return result;
        }
        /// <summary>
        /// Creates a wrapper from a caller-supplied id without consulting the reference table, so
        /// it may produce a second wrapper for an element that already has one.
        /// </summary>
        internal static CoreTextFormElement PrivateCreateFromHandleInternal_CoreTextFormElement(global::System.IntPtr handle, long instanceId)
        {
            return new RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement(handle, instanceId);
        }
        public unsafe CoreFormTextFormat Format
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextFormElement_getFormat", Handle);
                // The format enum is returned by value; no handle or string conversion is
                // involved.
                CoreFormTextFormat result = CoreRT_TextFormElement_getFormat((IntPtr)this, &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }
        /// <summary>
        /// Current text read on each access; it is not cached, so each read makes a native call.
        /// </summary>
        public unsafe String Text
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextFormElement_getText", Handle);
                String result = Interop.ConvertString(CoreRT_TextFormElement_getText((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
        }

        /// <summary>
        /// Static entry point that native code calls directly; it receives the wrapper as a
        /// GCHandle pointer instead of as an object reference.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private unsafe static void OnPrivateTextFormElement_TextChanged(global::System.IntPtr targetHandle, global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString text)
        {
            // Resolves the handle registered in SetTextChangedCallback; the as cast gives null
            // when the handle no longer points at a CoreTextFormElement, and the notification is
            // then skipped.
            CoreTextFormElement? target = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as RuntimeCoreNet.GeneratedWrappers.CoreTextFormElement;
            // The text is converted before any null check, so it is converted even when no
            // listener receives it.
            String text_converted = Interop.ConvertString(text);
            // Logs zero as the handle when no target could be resolved.
            long callId = InteropTrace.Log.BeginCallback("TextFormElement_textChanged", target is not null ? target.Handle : global::System.IntPtr.Zero);
            ICoreCallback_TextFormElement_TextChanged? callback;
            // All three must hold: a live target, a registered weak reference, and a listener that
            // has not yet been collected.
            if (target is not null && target._weakTextChangedCallback is not null && target._weakTextChangedCallback.TryGetTarget(out callback))
            {
                callback.TextChanged(text_converted);
            }
            // Keeps the target reachable until the listener call has finished.
            global::System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
    
        /// <summary>
        /// Registers or clears the TextChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTextChangedCallback(ICoreCallback_TextFormElement_TextChanged? callback)
        {
            // Defaults used for clearing: a null function pointer and a zero target tell native
            // code to drop the callback.
            IntPtr targetHandle = IntPtr.Zero;
            delegate * unmanaged[Cdecl]<global::System.IntPtr, global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateTextFormElement_TextChanged;
                // Stored before the native call, so the listener is already in place when native
                // code can first invoke the callback.
                _weakTextChangedCallback = new System.WeakReference<ICoreCallback_TextFormElement_TextChanged>(callback);
                // Prepares _weakThisHandle, which is then turned into the opaque pointer that
                // native code hands back on each callback.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Dropping the reference means any callback still arriving finds no listener and
                // does nothing.
                _weakTextChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextFormElement_setTextChangedCallback", Handle);
            // One native call serves both registering and clearing; only the function pointer and
            // target differ.
            CoreRT_TextFormElement_setTextChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            // Checked after tracing and KeepAlive; the managed reference has already been replaced
            // even if native code reports an error.
            Interop.CheckError(errorHandle);
        }
}

    internal sealed partial class CoreTextPopupElement : CorePopupElement
    {
        /// <summary>
        /// Native getter for the text of a popup element whose text can be set at creation or later
        /// through the Text setter.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static unsafe partial RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_TextPopupElement_getText(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Handle-only constructor; the public constructor starts here with a zero handle before
        /// creating the native object.
        /// </summary>
        private CoreTextPopupElement(global::System.IntPtr handle)
            : base(handle)
        {
        }
        /// <summary>
        /// Zero gives null, otherwise a new wrapper; unlike the form element there is no
        /// instance-id lookup, so wrappers are not reused.
        /// </summary>
        internal static CoreTextPopupElement? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreTextPopupElement? result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new RuntimeCoreNet.GeneratedWrappers.CoreTextPopupElement(handle);
            }
            return result;
        }
        internal static CoreTextPopupElement PrivateCreateFromHandleInternal_CoreTextPopupElement(global::System.IntPtr handle)
        {
            return new RuntimeCoreNet.GeneratedWrappers.CoreTextPopupElement(handle);
        }
        /// <summary>
        /// Native factory taking the initial text as a UTF-8 string and returning the new element's
        /// handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_TextPopupElement_createWithText", ExactSpelling = true)]
        internal unsafe static extern nint NativeCreateWithText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __text_native, global::System.IntPtr* errorHandle);
#nullable restore
        /// <summary>
        /// Creates the native popup element from the given text; on a reported error the wrapper is
        /// disposed before CheckError runs.
        /// </summary>
        public unsafe CoreTextPopupElement(String text)
            : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr result;
            global::System.IntPtr outOutError;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextPopupElement_createWithText", global::System.IntPtr.Zero);
            result = NativeCreateWithText(Interop.PassStringToCore(text), &outOutError);
            InteropTrace.Log.EndNativeCall(callId, result, outOutError);
            // The handle is stored before the error test so that Dispose below acts on whatever
            // native code returned.
            SetHandle(result);
            // A non-zero error pointer marks failed creation; disposing here comes before
            // CheckError can throw.
            if (outOutError != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outOutError);
        }
        /// <summary>
        /// Setter export with LPUTF8Str marshalling, used by the Text setter instead of a
        /// LibraryImport declaration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_TextPopupElement_setText", ExactSpelling = true)]
        internal unsafe static extern void NativeSetText(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, global::System.IntPtr* errorHandle);
        public unsafe String Text
        {
            get 
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextPopupElement_getText", Handle);
                String result = Interop.ConvertString(CoreRT_TextPopupElement_getText((IntPtr)this, &outOutError));
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
                return result;
            }
            // value goes through Interop.PassStringToCore and UTF-8 marshalling; only this is kept
            // alive, since no wrapper handle is passed.
            set
            {
                global::System.IntPtr outOutError;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TextPopupElement_setText", Handle);
                NativeSetText((IntPtr)this, Interop.PassStringToCore(value), &outOutError);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outOutError);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outOutError);
            }
        }
    }
}
