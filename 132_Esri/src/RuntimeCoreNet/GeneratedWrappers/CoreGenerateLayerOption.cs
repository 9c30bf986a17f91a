/*
 * Wraps a native generate-layer option object so managed code can create one and read or write its
 * layer id, include-related flag, query option, use-geometry flag and where clause. Each
 * constructor calls a native create function, stores the returned handle, and disposes the wrapper
 * when the native side reports an error. Each property accessor calls one native getter or setter
 * on the stored handle. Every native call is bracketed by InteropTrace begin and end records, and
 * its error handle is then handed to Interop.CheckError. Release goes through the
 * PrivateDestroyHandle override, which calls the native destroy function.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreGenerateLayerOption : CoreWrapperBase
    {
        #region P/Invoke API
        /// <summary>
        /// Every native entry point takes a final pointer to an IntPtr, which the native side fills
        /// with an error handle. Callers pass the address of a stack local, and the constructors
        /// treat a non-zero value as a reported error.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateLayerOption_create(
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateLayerOption_createWithLayerId(
                System.Int64 layerId,
                IntPtr* outErrorHandle);
        /// <summary>
        /// Booleans cross the boundary as SByte: the managed side sends 1 for true and 0 for false.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial IntPtr CoreRT_GenerateLayerOption_createWithLayerIdIncludeRelated(
                System.Int64 layerId,
                System.SByte includeRelated,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_GenerateLayerOption_destroy(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial System.SByte CoreRT_GenerateLayerOption_getIncludeRelated(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial System.Int64 CoreRT_GenerateLayerOption_getLayerId(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        /// <summary>
        /// The query option enum is returned and passed by value with no conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial CoreGenerateLayerQueryOption CoreRT_GenerateLayerOption_getQueryOption(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial System.SByte CoreRT_GenerateLayerOption_getUseGeometry(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        /// <summary>
        /// The where-clause getter returns a CoreInteropString, which WhereClause turns into a
        /// managed string with Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial CoreInteropString CoreRT_GenerateLayerOption_getWhereClause(
                IntPtr thisHandle,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_GenerateLayerOption_setIncludeRelated(
                IntPtr thisHandle,
                System.SByte value,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_GenerateLayerOption_setLayerId(
                IntPtr thisHandle,
                System.Int64 value,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_GenerateLayerOption_setQueryOption(
                IntPtr thisHandle,
                CoreGenerateLayerQueryOption value,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2")]
        private static unsafe partial void CoreRT_GenerateLayerOption_setUseGeometry(
                IntPtr thisHandle,
                System.SByte value,
                IntPtr* outErrorHandle);
        /// <summary>
        /// The two imports that take a string marshal it as UTF-8, and callers first run the value
        /// through Interop.PassStringToCore.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_GenerateLayerOption_createWithLayerIdWhereClause(
                System.Int64 layerId,
                System.String whereClause,
                IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_GenerateLayerOption_setWhereClause(
                IntPtr thisHandle,
                System.String value,
                IntPtr* outErrorHandle);
        #endregion // P/Invoke API

        /// <summary>
        /// Only stores the given handle through the base constructor. The public constructors chain
        /// here with IntPtr.Zero and set the real handle after the native create call.
        /// </summary>
        private CoreGenerateLayerOption(IntPtr handle) : base (handle)
        {
        }

        /// <summary>
        /// Releases the native object: it records the start of the destroy call, destroys the
        /// handle using the caller's error pointer, then logs the handle as destroyed under the
        /// same call id.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_destroy", Handle);
            CoreRT_GenerateLayerOption_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }
        /// <summary>
        /// Maps a native handle to a wrapper and returns null for IntPtr.Zero. A non-zero handle
        /// always gets a fresh wrapper, with no lookup of an existing one.
        /// </summary>
        internal static CoreGenerateLayerOption? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGenerateLayerOption? returnObject = null;
            if (handle != IntPtr.Zero)
            {
                returnObject = new CoreGenerateLayerOption(handle);
            }

            return (CoreGenerateLayerOption?)(returnObject);
        }

        /// <summary>
        /// Wraps the handle unconditionally, so unlike PrivateCreateFromHandle a zero handle yields
        /// a wrapper rather than null.
        /// </summary>
        internal static CoreGenerateLayerOption PrivateCreateFromHandleInternal_CoreGenerateLayerOption(IntPtr handle)
        {
            return new CoreGenerateLayerOption(handle);
        }

        /// <summary>
        /// Creates a native option with default values. The handle is stored before the error
        /// check. If the native call reported an error, Dispose therefore runs on a wrapper holding
        /// whatever handle came back, and only then is the error handed to Interop.CheckError.
        /// </summary>
        public unsafe CoreGenerateLayerOption()
            : this(IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr getErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_create", IntPtr.Zero);
            returnHandle = CoreRT_GenerateLayerOption_create((IntPtr*)&getErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, getErrorHandle);
            SetHandle(returnHandle);
            if (getErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(getErrorHandle, true);
        }

        /// <summary>
        /// Follows the same create, store, dispose-on-error and check sequence as the parameterless
        /// constructor, with the layer id sent to native creation.
        /// </summary>
        public unsafe CoreGenerateLayerOption(System.Int64 layerId)
            : this(IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr getErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_createWithLayerId", IntPtr.Zero);
            returnHandle = CoreRT_GenerateLayerOption_createWithLayerId(layerId, (IntPtr*)&getErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, getErrorHandle);
            SetHandle(returnHandle);
            if (getErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(getErrorHandle, true);
        }

        public unsafe CoreGenerateLayerOption(System.Int64 layerId, System.Boolean includeRelated)
            : this(IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr getErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_createWithLayerIdIncludeRelated", IntPtr.Zero);
            // includeRelated is converted to 1 or 0 for the SByte parameter.
            returnHandle = CoreRT_GenerateLayerOption_createWithLayerIdIncludeRelated(layerId, (System.SByte)(includeRelated ? 1 : 0), (IntPtr*)&getErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, getErrorHandle);
            SetHandle(returnHandle);
            if (getErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(getErrorHandle, true);
        }

        public unsafe CoreGenerateLayerOption(System.Int64 layerId, System.String whereClause)
            : this(IntPtr.Zero)
        {
            IntPtr returnHandle;
            IntPtr getErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_createWithLayerIdWhereClause", IntPtr.Zero);
            // whereClause goes through Interop.PassStringToCore before UTF-8 marshalling.
            returnHandle = CoreRT_GenerateLayerOption_createWithLayerIdWhereClause(layerId, Interop.PassStringToCore(whereClause), (IntPtr*)&getErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnHandle, getErrorHandle);
            SetHandle(returnHandle);
            if (getErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(getErrorHandle, true);
        }

        /// <summary>
        /// Each accessor makes one native call and keeps the wrapper alive until that call has
        /// returned. It then passes the error handle to Interop.CheckError before returning.
        /// </summary>
        public unsafe System.Boolean IncludeRelated
        {
            get
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_getIncludeRelated", Handle);
                // Any non-zero byte from native code reads as true, so a native value of 2 still
                // gives true.
                System.Boolean ret = CoreRT_GenerateLayerOption_getIncludeRelated((IntPtr)this, (IntPtr*)&getErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                // GC.KeepAlive keeps this wrapper reachable until after the native call, so the
                // garbage collector cannot treat it as unreachable while its handle is in use.
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
                return ret;
            }
            set
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_setIncludeRelated", Handle);
                CoreRT_GenerateLayerOption_setIncludeRelated((IntPtr)this, (System.SByte)(value ? 1 : 0), (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
            }
        }

        /// <summary>
        /// The layer id is passed as a 64-bit integer in both directions without conversion.
        /// </summary>
        public unsafe System.Int64 LayerId
        {
            get
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_getLayerId", Handle);
                System.Int64 ret = CoreRT_GenerateLayerOption_getLayerId((IntPtr)this, (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
                return ret;
            }
            set
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_setLayerId", Handle);
                CoreRT_GenerateLayerOption_setLayerId((IntPtr)this, value, (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
            }
        }

        /// <summary>
        /// The enum value travels unchanged, and no range check is made on the managed side before
        /// setting it.
        /// </summary>
        public unsafe CoreGenerateLayerQueryOption QueryOption
        {
            get
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_getQueryOption", Handle);
                CoreGenerateLayerQueryOption ret = CoreRT_GenerateLayerOption_getQueryOption((IntPtr)this, (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
                return ret;
            }
            set
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_setQueryOption", Handle);
                CoreRT_GenerateLayerOption_setQueryOption((IntPtr)this, value, (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
            }
        }

        /// <summary>
        /// Uses the same SByte mapping as IncludeRelated: setting writes 1 or 0, and reading treats
        /// any non-zero value as true.
        /// </summary>
        public unsafe System.Boolean UseGeometry
        {
            get
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_getUseGeometry", Handle);
                System.Boolean ret = CoreRT_GenerateLayerOption_getUseGeometry((IntPtr)this, (IntPtr*)&getErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
                return ret;
            }
            set
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_setUseGeometry", Handle);
                CoreRT_GenerateLayerOption_setUseGeometry((IntPtr)this, (System.SByte)(value ? 1 : 0), (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
            }
        }

        /// <summary>
        /// The getter converts the returned CoreInteropString through Interop.ConvertString before
        /// the error check. The setter passes the value through Interop.PassStringToCore and UTF-8
        /// marshalling.
        /// </summary>
        public unsafe System.String WhereClause
        {
            get
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_getWhereClause", Handle);
                System.String ret = Interop.ConvertString(CoreRT_GenerateLayerOption_getWhereClause((IntPtr)this, (IntPtr*)&getErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
                return ret;
            }
            set
            {
                IntPtr getErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateLayerOption_setWhereClause", Handle);
                CoreRT_GenerateLayerOption_setWhereClause((IntPtr)this, Interop.PassStringToCore(value), (IntPtr*)&getErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, getErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(getErrorHandle, true);
            }
        }
    } // CoreGenerateLayerOption
} // RuntimeCoreNet.GeneratedWrappers
