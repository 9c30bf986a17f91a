/*
 * Wraps a native sublayer source behind an abstract managed base and turns a raw native pointer
 * into the right subclass. PrivateCreateFromHandle reads the native object type and dispatches to
 * one of five subclass factories, after which the subclass holds the handle. PrivateDestroyHandle
 * destroys the native object with the native destroy call, and GetObjectType reads the same type
 * again through an existing wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreSublayerSource : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SublayerSource_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreSublayerSourceType CoreRT_SublayerSource_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        protected CoreSublayerSource(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Destroys the native source behind Handle. The error slot belongs to the caller, which
        /// must inspect it, because nothing here checks it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SublayerSource_destroy), Handle);
            CoreRT_SublayerSource_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Nothing to detach, because this type keeps no callback state of its own.
        /// </summary>
        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Returns null for a zero pointer. Otherwise the type the native object reports picks the
        /// wrapper; for example, TableJoinSublayerSource yields CoreTableJoinSublayerSource. The
        /// raw pointer is passed directly, because no wrapper exists yet.
        /// </summary>
        internal static unsafe CoreSublayerSource PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) { return null; }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SublayerSource_getObjectType", ptr);
            CoreSublayerSourceType objType = CoreRT_SublayerSource_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // An error from the type query is raised here, before the switch acts on the returned
            // type.
            Interop.CheckError(errorHandle);
            switch (objType)
            {
            case CoreSublayerSourceType.MapSublayerSource:
                return CoreMapSublayerSource.PrivateCreateFromHandleInternal_CoreMapSublayerSource(ptr);
            case CoreSublayerSourceType.RasterSublayerSource:
                return CoreRasterSublayerSource.PrivateCreateFromHandleInternal_CoreRasterSublayerSource(ptr);
            case CoreSublayerSourceType.TableJoinSublayerSource:
                return CoreTableJoinSublayerSource.PrivateCreateFromHandleInternal_CoreTableJoinSublayerSource(ptr);
            case CoreSublayerSourceType.TableQuerySublayerSource:
                return CoreTableQuerySublayerSource.PrivateCreateFromHandleInternal_CoreTableQuerySublayerSource(ptr);
            case CoreSublayerSourceType.TableSublayerSource:
                return CoreTableSublayerSource.PrivateCreateFromHandleInternal_CoreTableSublayerSource(ptr);
            // A type with no case here throws NotSupportedException naming that type, because the
            // abstract base cannot be instantiated.
            default:
                throw new NotSupportedException("Unable to create instance of CoreSublayerSource for ObjectType " + objType.ToString());
            }
        }

        /// <summary>
        /// Unlike the static factory, this queries the native object behind an existing wrapper, so
        /// it keeps that wrapper alive for the duration of the call.
        /// </summary>
        internal unsafe CoreSublayerSourceType GetObjectType()
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SublayerSource_getObjectType", Handle);
            CoreSublayerSourceType __result_native = CoreRT_SublayerSource_getObjectType(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result_native;
        }
    }
}
