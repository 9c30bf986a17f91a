/*
 * Wraps a native KML image coordinate: an x and a y value, each paired with a CoreKMLUnitsType
 * telling how it applies. Values are supplied only through the public constructor, and the wrapper
 * offers getters alone, no setters. CoreKMLIconStyle.HotSpot both takes instances of this wrapper
 * and returns them, adopting returned handles through PrivateCreateFromHandle. Each getter calls
 * its native entry with the wrapper's handle, traces the call, keeps the wrapper alive and passes
 * the out error slot to Interop.CheckError, while PrivateDestroyHandle releases the native object.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Describe an x, y offset with indicators indicating how to apply those coordinates to a parent object
    /// </summary>
    internal sealed class CoreKMLImageCoordinate : CoreWrapperBase
    {
        /// <summary>
        /// Adopts a handle without a native call; the public constructor starts from zero and
        /// stores the created handle afterwards.
        /// </summary>
        private CoreKMLImageCoordinate(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// All four values are passed by value, the units as enum values, with no pointer to any
        /// managed object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLImageCoordinate_createWithValues", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_KMLImageCoordinate_createWithValues(double x, double y, CoreKMLUnitsType xUnits, CoreKMLUnitsType yUnits, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLImageCoordinate_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_KMLImageCoordinate_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Releases the native coordinate through the destroy entry and writes any error into the
        /// caller's errorInfoHandle rather than checking it here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLImageCoordinate_destroy), Handle);
            CoreRT_KMLImageCoordinate_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLImageCoordinate_getX", ExactSpelling = true)]
        private static extern unsafe double CoreRT_KMLImageCoordinate_getX(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLImageCoordinate_getXUnits", ExactSpelling = true)]
        private static extern unsafe CoreKMLUnitsType CoreRT_KMLImageCoordinate_getXUnits(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLImageCoordinate_getY", ExactSpelling = true)]
        private static extern unsafe double CoreRT_KMLImageCoordinate_getY(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_KMLImageCoordinate_getYUnits", ExactSpelling = true)]
        private static extern unsafe CoreKMLUnitsType CoreRT_KMLImageCoordinate_getYUnits(IntPtr thisHandle, IntPtr* outErrorHandle);


        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLImageCoordinate PrivateCreateFromHandle(System.IntPtr handle)
        {
            // A zero handle gives null, which is how HotSpot reports that native code returned no
            // coordinate.
            CoreKMLImageCoordinate returnValue = null;
            if (handle != IntPtr.Zero)
            {
                returnValue = new CoreKMLImageCoordinate(handle);
            }
            return returnValue;
        }

        /// <summary>
        /// Internal use to marshal object from a handle.
        /// </summary>
        internal static CoreKMLImageCoordinate PrivateCreateFromHandleInternal_CoreKMLImageCoordinate(System.IntPtr handle)
        {
            // No zero check: handle 0 still yields a non-null wrapper.
            return new CoreKMLImageCoordinate(handle);
        }

        /// <summary>
        /// Creates an instance of the kml image coordinate struct with values for x and y, and their units
        /// </summary>
        /// <param name="x">The x screen position</param>
        /// <param name="y">The y screen position</param>
        /// <param name="xUnits">Units for x.</param>
        /// <param name="yUnits">Units for y.</param>
        public unsafe CoreKMLImageCoordinate(double x, double y, CoreKMLUnitsType xUnits, CoreKMLUnitsType yUnits) : this(System.IntPtr.Zero)
        {
            System.IntPtr result;
            System.IntPtr outErrorHandle;
            // The trace opens with a zero handle because the coordinate does not exist yet.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLImageCoordinate_createWithValues), System.IntPtr.Zero);
            // Values go through unchanged and nothing here relates x to xUnits, so for example x
            // 0.5 reaches native code as 0.5 whatever units are given.
            result = CoreRT_KMLImageCoordinate_createWithValues(x, y, xUnits, yUnits, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, outErrorHandle);
            // Stored before the error is inspected so the error path can dispose the wrapper with
            // whatever handle came back.
            SetHandle(result);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // On error the wrapper is disposed before Interop.CheckError sees the error slot.
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true);
        }

        /// <summary>Coordinate from the x-axis</summary>
        public unsafe double X
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLImageCoordinate_getX), this.Handle);
                double _returnCoreValue = CoreRT_KMLImageCoordinate_getX((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // Keeps this wrapper reachable until the native getter has returned so its handle
                // stays in use only while the wrapper is alive.
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
        }

        /// <summary>The units for the x-axis coordinate</summary>
        public unsafe CoreKMLUnitsType XUnits
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLImageCoordinate_getXUnits), this.Handle);
                // The units come back as the enum value native code returns, with no mapping on
                // the managed side.
                CoreKMLUnitsType _returnCoreValue = CoreRT_KMLImageCoordinate_getXUnits((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
        }

        /// <summary>Coordinate from the y-axis</summary>
        public unsafe double Y
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLImageCoordinate_getY), this.Handle);
                // Read the same way as X, through the y entry.
                double _returnCoreValue = CoreRT_KMLImageCoordinate_getY((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
        }

        /// <summary>The units for the y-axis coordinate</summary>
        public unsafe CoreKMLUnitsType YUnits
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_KMLImageCoordinate_getYUnits), this.Handle);
                CoreKMLUnitsType _returnCoreValue = CoreRT_KMLImageCoordinate_getYUnits((IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true);
                return _returnCoreValue;
            }
        }


        /// <summary>
        /// Empty override: disposing this wrapper runs no extra callback cleanup.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }



    }
}
