/*
 * Wraps a native polyline builder so that managed code can create one from an existing polyline,
 * from a spatial reference, or from a capacity and a spatial reference. Each constructor follows
 * the same order: it opens an InteropTrace entry, calls the native create function with an error
 * out-parameter, and closes the trace entry. It then keeps the managed argument reachable, stores
 * the returned handle, disposes the wrapper if an error was reported, and lets Interop.CheckError
 * throw. The two static factories wrap a handle that already exists and make no native call. This
 * class defines no release logic of its own, so releasing the native object is left to
 * CoreMultipartBuilder.
 */
using System;
using System.Runtime.InteropServices;
using static System.FormattableString;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Marshalling;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePolylineBuilder : CoreMultipartBuilder
    {
        /// <summary>
        /// When a call fails, the native function writes a nonzero error handle through
        /// outErrorHandle; the constructors pass that handle on to Interop.CheckError.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBuilder_createFromPolyline", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_PolylineBuilder_createFromPolyline(IntPtr polyline, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBuilder_createFromSpatialReference", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_PolylineBuilder_createFromSpatialReference(IntPtr spatialReference, IntPtr* outErrorHandle);

        /// <summary>
        /// The capacity goes to native code as a 64-bit integer, unchanged.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolylineBuilder_createWithCapacity", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_PolylineBuilder_createWithCapacity(Int64 capacity, IntPtr spatialReference, IntPtr* outErrorHandle);


        // Hidden constructor
        private CorePolylineBuilder(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle means the native side returned no object, so this returns null instead of
        /// a wrapper around an empty handle.
        /// </summary>
        internal static CorePolylineBuilder PrivateCreateFromHandle(IntPtr handle)
        {
            CorePolylineBuilder result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CorePolylineBuilder(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle it
        /// receives, including IntPtr.Zero.
        /// </summary>
        internal static CorePolylineBuilder PrivateCreateFromHandleInternal_CorePolylineBuilder(IntPtr handle)
        {
            return new CorePolylineBuilder(handle);
        }

        // Public constructors and destructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="RuntimeCoreNet.RuntimeCoreNetException">On error.</exception>
        public unsafe CorePolylineBuilder(CorePolyline polyline) : this(IntPtr.Zero)
        {
            // Left unassigned here; it is assigned through the pointer passed to the native call.
            IntPtr errorHandle;
            // IntPtr.Zero stands in for this object's handle because the native object does not
            // exist yet; callId pairs this entry with the EndNativeCall below.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBuilder_createFromPolyline", IntPtr.Zero);

            // The polyline wrapper is passed through its conversion to IntPtr, so only its native
            // handle reaches the native function.
            IntPtr handle = CoreRT_PolylineBuilder_createFromPolyline(polyline, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);

            // Keeps polyline reachable until the native call has returned, so its finalizer cannot
            // release the native polyline while native code is still using it.
            GC.KeepAlive(polyline); // De-GC root arguments

            // Set the handle and ID.
            SetHandle(handle);

            // If creating the wrapper instance failed, destroy the native object we created.
            if (errorHandle != IntPtr.Zero)
            {
                // SetHandle runs first so that Dispose has the handle of the native object that
                // was just created and can release it when creation reported an error.
                Dispose();
            }
            // Throws when errorHandle is nonzero; because this comes after Dispose, the failed
            // wrapper has already been released by the time the exception leaves the constructor.
            Interop.CheckError(errorHandle, true);
}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="RuntimeCoreNet.RuntimeCoreNetException">On error.</exception>
        public unsafe CorePolylineBuilder(CoreSpatialReference spatialReference) : this(IntPtr.Zero)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBuilder_createFromSpatialReference", IntPtr.Zero);

            // Same sequence as the polyline constructor, but the native builder starts from a
            // spatial reference instead of copying a polyline.
            IntPtr handle = CoreRT_PolylineBuilder_createFromSpatialReference(spatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);

            GC.KeepAlive(spatialReference); // De-GC root arguments

            // Set the handle and ID.
            SetHandle(handle);

            // If creating the wrapper instance failed, destroy the native object we created.
            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            // Throws after disposal on failure, exactly as the other constructors do.
            Interop.CheckError(errorHandle, true);
}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="RuntimeCoreNet.RuntimeCoreNetException">On error.</exception>
        internal unsafe CorePolylineBuilder(Int64 capacity, CoreSpatialReference spatialReference) : this(IntPtr.Zero)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolylineBuilder_createWithCapacity", IntPtr.Zero);

            // Both the capacity and the spatial reference handle go into the single native create
            // call.
            IntPtr handle = CoreRT_PolylineBuilder_createWithCapacity(capacity, spatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);

            GC.KeepAlive(spatialReference); // De-GC root arguments

            // Set the handle and ID.
            SetHandle(handle);

            // If creating the wrapper instance failed, destroy the native object we created.
            if (errorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            // Throws after disposal on failure, exactly as the other constructors do.
            Interop.CheckError(errorHandle, true);
}

    }
}
