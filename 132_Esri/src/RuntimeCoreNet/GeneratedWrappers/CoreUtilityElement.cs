/*
 * Wraps a native utility element and exposes its asset group, asset type, global id, network
 * source, object id and validity flag, plus two writable values: fraction along edge and terminal.
 * This type keeps no instance-id table; every call to PrivateCreateFromHandle with a nonzero
 * handle builds a new wrapper, so wrapping the same handle twice gives two wrappers. Each property
 * access makes its own traced native call, keeps the wrapper (and, for the terminal setter, the
 * new value) alive across the call, and then checks the native error handle. Results that come
 * back as handles are wrapped with the target type's PrivateCreateFromHandle. Destruction forwards
 * the handle to the native destroy function.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityElement : CoreWrapperBase
    {
        /// <summary>
        /// The getters return either a plain value or a handle that the caller wraps. The two
        /// setters take the new value, and every entry point reports failure through the out error
        /// handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe void CoreRT_UtilityElement_destroy(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityElement_getAssetGroup(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityElement_getAssetType(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe double CoreRT_UtilityElement_getFractionAlongEdge(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityElement_getGlobalId(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// The native boolean arrives as a signed byte, and IsValid maps any nonzero value to true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_UtilityElement_getIsValid(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityElement_getNetworkSource(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe long CoreRT_UtilityElement_getObjectId(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityElement_getTerminal(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the fraction as a plain double, and no range check is applied on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe void CoreRT_UtilityElement_setFractionAlongEdge(
            IntPtr thisHandle,
            double value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Receives the terminal as a raw handle, so the managed setter passes the
        /// CoreUtilityTerminal wrapper where an IntPtr is expected.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe void CoreRT_UtilityElement_setTerminal(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Only hands the handle to the base constructor; no id query or registration takes place.
        /// </summary>
        private CoreUtilityElement(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Unlike the domain network wrapper, this method has no zero-handle check and no table
        /// entry to remove. The handle goes straight to the native destroy call, and the error
        /// pointer is passed through to it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_destroy", Handle);
            CoreRT_UtilityElement_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This type holds no callbacks, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, and any other handle gives a new wrapper. No lookup of
        /// existing wrappers is made.
        /// </summary>
        internal static CoreUtilityElement? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityElement? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreUtilityElement(handle);
            }
            return instance;
        }

        /// <summary>
        /// Works like PrivateCreateFromHandle but without the zero check, so a zero handle produces
        /// a wrapper over zero.
        /// </summary>
        internal static CoreUtilityElement PrivateCreateFromHandleInternal_CoreUtilityElement(IntPtr handle)
        {
            return new CoreUtilityElement(handle);
        }

        /// <summary>
        /// Each read asks native code again and wraps the returned handle with
        /// CoreUtilityAssetGroup.PrivateCreateFromHandle; nothing is cached on this wrapper.
        /// </summary>
        public unsafe CoreUtilityAssetGroup AssetGroup
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getAssetGroup", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityElement_getAssetGroup(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreUtilityAssetGroup returnValue = CoreUtilityAssetGroup.PrivateCreateFromHandle(resultHandle);
                // Keeps this wrapper reachable until the native call has returned, because only
                // its handle was passed in.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Follows the same pattern as AssetGroup, wrapping the result with
        /// CoreUtilityAssetType.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreUtilityAssetType AssetType
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getAssetType", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityElement_getAssetType(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreUtilityAssetType returnValue = CoreUtilityAssetType.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Reads and writes go straight to native code. The setter sends any double, for example
        /// 0.5 or -1, without checking it here.
        /// </summary>
        public unsafe double FractionAlongEdge
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getFractionAlongEdge", this.Handle);
                double returnValue = CoreRT_UtilityElement_getFractionAlongEdge(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_setFractionAlongEdge", this.Handle);
                CoreRT_UtilityElement_setFractionAlongEdge(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
            }
        }

        /// <summary>
        /// The global id comes back as a handle and is wrapped as a CoreGUID.
        /// </summary>
        public unsafe CoreGUID GlobalId
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getGlobalId", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityElement_getGlobalId(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreGUID returnValue = CoreGUID.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// A native value of 0 gives false, and any other byte value gives true.
        /// </summary>
        public unsafe bool IsValid
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getIsValid", this.Handle);
                bool returnValue = CoreRT_UtilityElement_getIsValid(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// Wraps the returned handle with CoreUtilityNetworkSource.PrivateCreateFromHandle before
        /// checking the error.
        /// </summary>
        public unsafe CoreUtilityNetworkSource NetworkSource
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getNetworkSource", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityElement_getNetworkSource(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreUtilityNetworkSource returnValue = CoreUtilityNetworkSource.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// The native 64-bit value is returned unchanged.
        /// </summary>
        public unsafe long ObjectId
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getObjectId", this.Handle);
                long returnValue = CoreRT_UtilityElement_getObjectId(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
        }

        /// <summary>
        /// The getter wraps the returned handle with CoreUtilityTerminal.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreUtilityTerminal Terminal
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_getTerminal", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityElement_getTerminal(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
                CoreUtilityTerminal returnValue = CoreUtilityTerminal.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle, true);
                return returnValue;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElement_setTerminal", this.Handle);
                CoreRT_UtilityElement_setTerminal(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
                GC.KeepAlive(this);
                // The new terminal is kept reachable as well as this wrapper, because only its
                // handle reaches native code and it must not be collected before the call returns.
                GC.KeepAlive(value);
                Interop.CheckError(errorInfoHandle, true);
            }
        }
    }
}
