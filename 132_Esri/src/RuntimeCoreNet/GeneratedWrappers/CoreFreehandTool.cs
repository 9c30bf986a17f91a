/*
 * Wraps the native freehand geometry-editor tool. The public constructor asks the native core for
 * a new tool, Configuration reads and writes its interaction configuration, and the two factory
 * methods wrap handles that already exist. Each native call takes an out error handle, is
 * bracketed by InteropTrace begin and end entries, and ends with Interop.CheckError after
 * GC.KeepAlive has kept the wrappers involved alive through the call.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The freehand tool of the geometry editor, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreGeometryEditorTool's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; everything else
    /// comes from CoreGeometryEditorTool.
    /// </remarks>
    internal sealed class CoreFreehandTool : CoreGeometryEditorTool
    {
        /// <summary>
        /// All three entry points report failure through the out error handle instead of a return
        /// code, and every caller passes that handle to Interop.CheckError.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_FreehandTool_create")]
        private static extern unsafe IntPtr CoreRT_FreehandTool_create(IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_FreehandTool_getConfiguration")]
        private static extern unsafe IntPtr CoreRT_FreehandTool_getConfiguration(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl, ExactSpelling = true, EntryPoint = "CoreRT_FreehandTool_setConfiguration")]
        private static extern unsafe void CoreRT_FreehandTool_setConfiguration(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// A new freehand tool, created by the native core.
        /// </summary>
        public unsafe CoreFreehandTool() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;
            // No wrapper handle exists yet, so the trace entry is opened with IntPtr.Zero as its
            // owner.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FreehandTool_create", IntPtr.Zero);
            IntPtr _ret = CoreRT_FreehandTool_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _ret, errorInfoHandle);
            // The returned handle is stored before the error check so that the Dispose below acts
            // on whatever handle the native create gave back.
            SetHandle(_ret);
            // A non-zero error handle means creation failed, so the half-built wrapper is disposed
            // before the error reaches Interop.CheckError.
            if (errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
        }

        /// <summary>
        /// The interaction configuration of the tool.
        /// </summary>
        public unsafe CoreInteractionConfiguration Configuration
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FreehandTool_getConfiguration", Handle);
                // The wrapper itself is passed where the import expects an IntPtr and is converted
                // to its native handle.
                IntPtr nativeCallResult = CoreRT_FreehandTool_getConfiguration(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, nativeCallResult, errorInfoHandle);
                CoreInteractionConfiguration _ret = CoreInteractionConfiguration.PrivateCreateFromHandle(nativeCallResult);
                // Keeps this wrapper from being collected, and its handle released, until the
                // native call and the result conversion are done.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _ret;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FreehandTool_setConfiguration", Handle);
                // The value wrapper is converted to its native handle in the same way as this.
                CoreRT_FreehandTool_setConfiguration(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The incoming configuration must also stay alive until the native setter has
                // returned, or its handle could be released mid-call.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
            }
        }

        /// <summary>
        /// Takes ownership of an existing native handle without calling the native create, so the
        /// factory methods can wrap handles the core returns.
        /// </summary>
        private CoreFreehandTool(nint handle) : base(handle)
        {
        }

        internal static CoreFreehandTool? PrivateCreateFromHandle(nint handle)
        {
            // A zero handle yields null, not a wrapper around nothing.
            return handle == IntPtr.Zero ? null : new CoreFreehandTool(handle);
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this variant does no zero check and wraps whatever
        /// handle it is given.
        /// </summary>
        internal static CoreFreehandTool? PrivateCreateFromHandleInternal_CoreFreehandTool(nint handle)
        {
            return new CoreFreehandTool(handle);
        }
    }
}
