/*
 * Serves as the abstract base for grid wrappers and turns a raw native handle into the matching
 * subclass. The factory asks the native library for the grid's object type, brackets that call
 * with begin and end trace logging, checks the returned error handle, and then dispatches to the
 * latitude-longitude, UTM, MGRS or USNG factory.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreGrid : CoreWrapperBase
    {
        protected CoreGrid(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* b) { throw new NotSupportedException("Linked away"); }

        protected override void DisposeCallbacks() { }

        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static extern unsafe CoreGridType CoreRT_Grid_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The wrapper of the grid kind the native object is; null for a zero handle.
        /// </summary>
        internal static unsafe CoreGrid? PrivateCreateFromHandle(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Grid_getObjectType", handle);
            var type = CoreRT_Grid_getObjectType(handle, &errorHandle);
            // Tracing ends before the error check, so if Interop.CheckError throws, the native
            // call has already been logged together with its error handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);
            // For example, a handle reporting UTMGrid comes back as a CoreUTMGrid from that
            // class's internal factory, while an unmapped type throws NotSupportedException naming
            // the type.
            return type switch
            {
                CoreGridType.LatitudeLongitudeGrid => CoreLatitudeLongitudeGrid.PrivateCreateFromHandleInternal_CoreLatitudeLongitudeGrid(handle),
                CoreGridType.UTMGrid => CoreUTMGrid.PrivateCreateFromHandleInternal_CoreUTMGrid(handle),
                CoreGridType.MGRSGrid => CoreMGRSGrid.PrivateCreateFromHandleInternal_CoreMGRSGrid(handle),
                CoreGridType.USNGGrid => CoreUSNGGrid.PrivateCreateFromHandleInternal_CoreUSNGGrid(handle),
                _ => throw new NotSupportedException("Unsupported grid type: " + type),
            };
        }
    }
}
