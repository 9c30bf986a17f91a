using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A layer that renders the contents (points) of a point cloud service.
    /// </summary>
    internal sealed partial class CorePointCloudLayer : CoreLayer
    {
        /// <summary>
        /// Creates a Point Cloud Layer with the specified item.
        /// </summary>
        /// <param name="item">Item that handles this layer</param>
        /// <returns>New Point Cloud Layer that handles the input item</returns>
        /// <since>100.0.0</since>
        public unsafe CorePointCloudLayer(CoreItem item) : this(System.IntPtr.Zero)
        {
            // Same order as the point builder constructors, with one more step: the new layer is
            // registered at the end.
            System.IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_createWithItem", System.IntPtr.Zero);
            System.IntPtr __result = CoreRT_PointCloudLayer_createWithItem(item, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            System.GC.KeepAlive(item);
            SetHandle(__result);
            
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // If an exception was thrown during construction, we need to deallocate
                // the instance correctly.
                Dispose();
            }
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

            // Registration comes after the error check, so a construction that fails there is
            // never registered.
            RegisterInstance(__result);
        }

        /// <summary>
        /// Creates a Point Cloud Layer with the specified URI.
        /// </summary>
        /// <param name="uri">URI of the Layer</param>
        /// <returns>New Point Cloud Layer with the input URI</returns>
        /// <since>100.0.0</since>
        public unsafe CorePointCloudLayer(string uri) : this(System.IntPtr.Zero)
        {
            System.IntPtr outErrorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_createWithURI", System.IntPtr.Zero);
            // The URI crosses through Interop.PassStringToCore, so no managed argument object
            // needs a keep-alive, and the handle is stored next.
            System.IntPtr __result = CoreRT_PointCloudLayer_createWithURI(Interop.PassStringToCore(uri), &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            SetHandle(__result);
            
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // If an exception was thrown during construction, we need to deallocate
                // the instance correctly.
                Dispose();
            }
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

            RegisterInstance(__result);
        }

        /// <summary>
        /// Looks up an existing wrapper by handle and instance id first, so the same native layer
        /// maps back to the same .NET object. A new wrapper is made only when the lookup misses or
        /// finds another type, and a zero handle gives null.
        /// </summary>
        internal static CorePointCloudLayer PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePointCloudLayer returned = null;
            if (handle != System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                returned = (FromReferenceTable(handle, instanceId) as CorePointCloudLayer) ?? new CorePointCloudLayer(handle, instanceId);
            }
            return returned;
        }

        private CorePointCloudLayer(System.IntPtr handle) : base(handle)
        {
        }

        private CorePointCloudLayer(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Does no reference-table lookup and no zero check, so it always makes a new wrapper.
        /// </summary>
        internal static CorePointCloudLayer PrivateCreateFromHandleInternal_CorePointCloudLayer(System.IntPtr handle, long instanceId)
        {
            return new CorePointCloudLayer(handle, instanceId);
        }


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointCloudLayer_createWithItem", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_PointCloudLayer_createWithItem(System.IntPtr item, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointCloudLayer_getURI", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreInteropString CoreRT_PointCloudLayer_getURI(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointCloudLayer_getAltitudeOffset", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.Double CoreRT_PointCloudLayer_getAltitudeOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointCloudLayer_setAltitudeOffset", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointCloudLayer_setAltitudeOffset(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointCloudLayer_getAltitudeUnit", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_PointCloudLayer_getAltitudeUnit(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointCloudLayer_setAltitudeUnit", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointCloudLayer_setAltitudeUnit(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_PointCloudLayer_createWithURI([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string uri, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_PointCloudLayer_setURI(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);




        /// <summary>
        /// Gets or sets URI of the Point Cloud Layer
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe string URI
        {
            get 
            {
                System.IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_getURI", Handle);
                // The native string is converted to a managed string before the end trace and the
                // error check.
                System.String __result = Interop.ConvertString(CoreRT_PointCloudLayer_getURI(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                return __result;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_setURI", Handle);
                CoreRT_PointCloudLayer_setURI(this, Interop.PassStringToCore(value), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

        /// <summary>
        /// Gets or sets the altitude offset of the Point Cloud Layer.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe double AltitudeOffset
        {
            get 
            {
                System.IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_getAltitudeOffset", Handle);
                System.Double __result = CoreRT_PointCloudLayer_getAltitudeOffset(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                return __result;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_setAltitudeOffset", Handle);
                CoreRT_PointCloudLayer_setAltitudeOffset(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

        internal unsafe CoreLinearUnit AltitudeUnit
        {
            get 
            {
                System.IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_getAltitudeUnit", Handle);
                System.IntPtr __result = CoreRT_PointCloudLayer_getAltitudeUnit(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // A zero handle from native code gives a null unit.
                CoreLinearUnit __returned = CoreLinearUnit.PrivateCreateFromHandle(__result);            
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                return __returned;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PointCloudLayer_setAltitudeUnit", Handle);
                CoreRT_PointCloudLayer_setAltitudeUnit(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                // The unit is kept reachable as well as the layer, since its handle is passed to
                // native code.
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

    }
}
