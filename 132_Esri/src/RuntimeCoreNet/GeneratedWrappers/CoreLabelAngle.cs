/*
 * Wraps a native label-angle object, made from an Arcade expression and an optional rotation type,
 * behind a managed class whose methods each call one native entry point. Every wrapper method
 * follows the same sequence: open a trace entry, call native code with a pointer to an error slot,
 * close the trace entry with the same call id, keep the managed arguments reachable, wrap any
 * returned handle, and finally pass the error slot to Interop.CheckError. Handles go into the
 * private constructor, either through PrivateCreateFromHandle or through SetHandle in the public
 * constructors, and PrivateDestroyHandle releases them through the native destroy entry point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreLabelAngle : CoreWrapperBase, ICoreJSONSerializable
    {
        // native functions
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_clone", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_LabelAngle_clone(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Each native function writes an error handle through its last pointer argument; the
        /// constructors below treat a nonzero value there as failure.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_createWithArcadeExpression", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_LabelAngle_createWithArcadeExpression(IntPtr arcadeExpression, IntPtr* outErrorHandle);

        /// <summary>
        /// The rotation type crosses the boundary as the enum value itself, with no conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_createWithArcadeExpressionAndRotationType", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_LabelAngle_createWithArcadeExpressionAndRotationType(IntPtr arcadeExpression, CoreLabelAngleRotationType rotationType, IntPtr* outErrorHandle);

        /// <summary>
        /// Called only from PrivateDestroyHandle, which gets its error slot from the caller instead
        /// of declaring its own.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_destroy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_LabelAngle_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_getAngleExpression", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_LabelAngle_getAngleExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_getRotationType", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreLabelAngleRotationType CoreRT_LabelAngle_getRotationType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_getUnknownJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe IntPtr CoreRT_LabelAngle_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_getUnsupportedJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe IntPtr CoreRT_LabelAngle_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The setter passes the expression's handle by value; whatever native code keeps from it
        /// is decided on the native side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_setAngleExpression", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_LabelAngle_setAngleExpression(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_setRotationType", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_LabelAngle_setRotationType(IntPtr thisHandle, CoreLabelAngleRotationType value, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a native string wrapper that ToJSON turns into a managed string with
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LabelAngle_toJSON", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_LabelAngle_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The source generator writes the body of this partial declaration, which marshals json as
        /// a UTF-8 native string for the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_LabelAngle_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);


        /// <summary>
        /// Wraps an existing handle without calling native code; the public constructors start here
        /// with a zero handle and fill it in afterwards with SetHandle.
        /// </summary>
        private CoreLabelAngle(IntPtr handle) : base(handle) { }

        /// <summary>
        /// The trace entry closes with HandleDestroyed under the same call id, not with
        /// EndNativeCall, so the log records the release of the handle.
        /// </summary>
        protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_destroy", Handle);
            CoreRT_LabelAngle_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This class registers no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle, which native getters return when there is no object, becomes null instead
        /// of a wrapper around nothing.
        /// </summary>
        internal static CoreLabelAngle? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreLabelAngle? instance = null;
            if (handle != IntPtr.Zero)
                instance = new CoreLabelAngle(handle);
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a wrapper, even for a zero handle, so
        /// callers must already know the handle is valid.
        /// </summary>
        internal static CoreLabelAngle PrivateCreateFromHandleInternal_CoreLabelAngle(IntPtr handle)
        {
            return new CoreLabelAngle(handle);
        }

        public unsafe CoreLabelAngle(CoreArcadeExpression arcadeExpression)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_createWithArcadeExpression", IntPtr.Zero);
            // The expression is passed as its native handle; the GC.KeepAlive that follows keeps
            // the managed wrapper reachable until the native call has returned.
            IntPtr result = CoreRT_LabelAngle_createWithArcadeExpression(arcadeExpression, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            GC.KeepAlive(arcadeExpression);
            // The handle is stored before the error check so that Dispose, on failure, can hand
            // any partly created native object back to PrivateDestroyHandle.
            SetHandle(result);
            if (outErrorHandle != IntPtr.Zero)
                Dispose();
            // Runs after Dispose, so a failed construction has already given up its handle by the
            // time the error is reported.
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Same sequence as the single-argument constructor; the rotation type is the only extra
        /// argument passed to native code.
        /// </summary>
        public unsafe CoreLabelAngle(CoreArcadeExpression arcadeExpression, CoreLabelAngleRotationType rotationType)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_createWithArcadeExpressionAndRotationType", IntPtr.Zero);
            IntPtr result = CoreRT_LabelAngle_createWithArcadeExpressionAndRotationType(arcadeExpression, rotationType, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            GC.KeepAlive(arcadeExpression);
            SetHandle(result);
            if (outErrorHandle != IntPtr.Zero)
                Dispose();
            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreArcadeExpression? AngleExpression
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_getAngleExpression", Handle);
                IntPtr result = CoreRT_LabelAngle_getAngleExpression(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                // Each read wraps the returned handle in a new CoreArcadeExpression, or returns
                // null for a zero handle.
                CoreArcadeExpression? ret = CoreArcadeExpression.PrivateCreateFromHandle(result);
                // Keeps this object reachable until the native call and the wrapping are done;
                // GC.KeepAlive sits before CheckError, so it runs even when an error is then
                // reported.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return ret;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_setAngleExpression", Handle);
                CoreRT_LabelAngle_setAngleExpression(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                // The value is kept alive as well, because only its handle reached native code and
                // nothing else here references it.
                GC.KeepAlive(value);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CoreLabelAngleRotationType RotationType
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_getRotationType", Handle);
                CoreLabelAngleRotationType result = CoreRT_LabelAngle_getRotationType(this, &outErrorHandle);
                // The result is an enum and not a handle, so the trace records IntPtr.Zero as the
                // returned value.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return result;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_setRotationType", Handle);
                CoreRT_LabelAngle_setRotationType(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Read-only: the native side has a getter but no setter for this dictionary.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary? UnknownJSON
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_getUnknownJSON", Handle);
                IntPtr result = CoreRT_LabelAngle_getUnknownJSON(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                // Null when native code returns a zero handle, for example when it has no
                // dictionary to give back.
                CoreDictionary? ret = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return ret;
            }
        }

        /// <summary>
        /// Built the same way as UnknownJSON but calls the unsupported-JSON entry point.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary? UnsupportedJSON
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_getUnsupportedJSON", Handle);
                IntPtr result = CoreRT_LabelAngle_getUnsupportedJSON(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
                CoreDictionary? ret = CoreDictionary.PrivateCreateFromHandle(result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return ret;
            }
        }

        /// <summary>
        /// Native code makes the copy and hands back a separate handle, which gets its own wrapper;
        /// a zero handle returns null.
        /// </summary>
        public unsafe CoreLabelAngle? Clone()
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_clone", Handle);
            IntPtr result = CoreRT_LabelAngle_clone(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            CoreLabelAngle? ret = CoreLabelAngle.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return ret;
        }

        /// <summary>
        /// Static, so the trace entry has no object handle and there is no GC.KeepAlive(this).
        /// </summary>
        public static unsafe CoreLabelAngle? FromJSON(string json)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_fromJSON", IntPtr.Zero);
            // The string passes through Interop.PassStringToCore before the generated marshaller
            // turns it into UTF-8 for the native parser.
            IntPtr result = CoreRT_LabelAngle_fromJSON(Interop.PassStringToCore(json), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            // The wrapper is created before the error check, so a nonzero handle is wrapped even
            // if an error is then reported.
            CoreLabelAngle? ret = CoreLabelAngle.PrivateCreateFromHandle(result);
            Interop.CheckError(outErrorHandle);
            return ret;
        }

        public unsafe string? ToJSON()
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LabelAngle_toJSON", Handle);
            // The native string is turned into a managed string right away, inside the call
            // expression, before the trace entry is closed.
            string? ret = Interop.ConvertString(CoreRT_LabelAngle_toJSON(this, &outErrorHandle));
            // The returned value is a string, not a handle, so the trace records IntPtr.Zero as
            // the result, as in the RotationType getter.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return ret;
        }
    }
}
