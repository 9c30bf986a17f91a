using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Builds a Point geometry from scratch.
    /// </summary>
    internal sealed class CorePointBuilder : CoreGeometryBuilder
    {
        /// <summary>
        /// Create from Point
        /// </summary>
        /// <param name="point"></param>
        /// <returns>A point builder object. The behavior is undefined if point is Empty.</returns>
        /// <since>100.0.0</since>
        public unsafe CorePointBuilder(CorePoint point) : this(System.IntPtr.Zero)
        {
            // The native side reports any failure through this handle. A non-zero value after the
            // call marks the construction as failed.
            System.IntPtr outErrorHandle;

            // Tracing brackets the native call. The id a0 pairs this begin record with the end
            // record, which also gets the new handle and the error handle.
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_createFromPoint", System.IntPtr.Zero);
            System.IntPtr __result = CoreRT_PointBuilder_createFromPoint(point, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, __result, outErrorHandle);
            // Keeps point reachable until the native call has returned, so the garbage collector
            // cannot reclaim it while native code may still read its handle.
            System.GC.KeepAlive(point);
            // The handle is stored before the error check, so the Dispose call below applies to
            // the handle the native side returned.
            SetHandle(__result);
            
            // Disposal happens before the error check. The check may leave the constructor, and
            // nothing after it would run.
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // If an exception was thrown during construction, we need to deallocate
                // the instance correctly.
                Dispose();
            }
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Create from spatial reference
        /// </summary>
        /// <param name="spatialReference"></param>
        /// <returns>A new Point builder with the supplied spatial reference.</returns>
        /// <since>100.0.0</since>
        public unsafe CorePointBuilder(CoreSpatialReference spatialReference) : this(System.IntPtr.Zero)
        {
            System.IntPtr outErrorHandle;

            // Same order as the point constructor: call, trace, keep the argument alive, store the
            // handle, dispose on error, then check the error.
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_createFromSpatialReference", System.IntPtr.Zero);
            System.IntPtr __result = CoreRT_PointBuilder_createFromSpatialReference(spatialReference, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, __result, outErrorHandle);
            System.GC.KeepAlive(spatialReference);
            SetHandle(__result);
            
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // If an exception was thrown during construction, we need to deallocate
                // the instance correctly.
                Dispose();
            }
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Turns a native handle into a wrapper, and a zero handle gives null. Every call makes a
        /// new wrapper, so two calls with the same handle give two distinct objects.
        /// </summary>
        internal static CorePointBuilder PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePointBuilder returned = null;
            if (handle != System.IntPtr.Zero)
            {
                returned = new CorePointBuilder(handle);
            }
            return returned;
        }

        /// <summary>
        /// Used by the public constructors, which pass zero and set the real handle after the
        /// native call, and by the factory methods.
        /// </summary>
        private CorePointBuilder(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A static constructor runs before the first instance or static member of this type is
        /// used, so this hook always runs before any native call made from this class.
        /// </summary>
        static CorePointBuilder()
        {
            ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does not test the handle, so a zero handle gives a
        /// wrapper around zero instead of null.
        /// </summary>
        internal static CorePointBuilder PrivateCreateFromHandleInternal_CorePointBuilder(System.IntPtr handle)
        {
            return new CorePointBuilder(handle);
        }


        /// <summary>
        /// Every entry point takes a trailing pointer where the native side writes its error
        /// handle. That handle is read only after the call returns.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_createFromPoint", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_PointBuilder_createFromPoint(System.IntPtr point, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_createFromSpatialReference", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_PointBuilder_createFromSpatialReference(System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_getM", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.Double CoreRT_PointBuilder_getM(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_setM", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_setM(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_getX", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.Double CoreRT_PointBuilder_getX(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_setX", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_setX(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_getY", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.Double CoreRT_PointBuilder_getY(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_setY", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_setY(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_getZ", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.Double CoreRT_PointBuilder_getZ(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_setZ", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_setZ(System.IntPtr thisHandle, System.Double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_normalize", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_normalize(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_normalizeToEnvelope", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_normalizeToEnvelope(System.IntPtr thisHandle, System.IntPtr envelope, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_normalizeToPointClosestTo", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_normalizeToPointClosestTo(System.IntPtr thisHandle, System.IntPtr target, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_offsetBy", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_offsetBy(System.IntPtr thisHandle, System.Double offsetX, System.Double offsetY, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_setXY", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_PointBuilder_setXY(System.IntPtr thisHandle, System.Double x, System.Double y, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PointBuilder_toPointFromValues", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_PointBuilder_toPointFromValues(System.Double x, System.Double y, System.Double z, System.Double m, System.SByte hasZ, System.SByte hasM, System.IntPtr spatialReference, System.IntPtr* outErrorHandle);


        /// <summary>
        /// Gets or sets the M value of this point builder. POST /conditions: 'get' reads the value from the builder; 'set' writes a new value to the builder.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe double M
        {
            // Each getter and setter below follows the same order: begin trace, native call, end
            // trace, keep-alive, error check.
            get 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_getM", Handle);
                System.Double __result = CoreRT_PointBuilder_getM(this, &outErrorHandle);
                // A value getter gets no handle back, so zero is traced as the result.
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                // Keeps this builder reachable until the native call is done. Without it the
                // builder could be collected once Handle has been read, while native code still
                // uses it.
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                // The value is returned only after the error check has run on this call.
                return __result;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_setM", Handle);
                CoreRT_PointBuilder_setM(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

        /// <summary>
        /// Gets or sets the X value of this point builder. POST /conditions: 'get' reads the value from the builder; 'set' writes a new value to the builder.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe double X
        {
            get 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_getX", Handle);
                System.Double __result = CoreRT_PointBuilder_getX(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                return __result;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_setX", Handle);
                CoreRT_PointBuilder_setX(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

        /// <summary>
        /// Gets or sets the Y value of this point builder. POST /conditions: 'get' reads the value from the builder; 'set' writes a new value to the builder.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe double Y
        {
            get 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_getY", Handle);
                System.Double __result = CoreRT_PointBuilder_getY(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                return __result;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_setY", Handle);
                CoreRT_PointBuilder_setY(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

        /// <summary>
        /// Gets or sets the Z value of this point builder. POST /conditions: 'get' reads the value from the builder; 'set' writes a new value to the builder.
        /// </summary>
        /// <since>100.0.0</since>
        public unsafe double Z
        {
            get 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_getZ", Handle);
                System.Double __result = CoreRT_PointBuilder_getZ(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);
                return __result;

            }
            set 
            {
                System.IntPtr outErrorHandle;
                long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_setZ", Handle);
                CoreRT_PointBuilder_setZ(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
                System.GC.KeepAlive(this);
                // Check for any error from the C++ side, and throw a .NET exception if appropriate.
                Interop.CheckError(outErrorHandle);

            }
        }

        /// <summary>
        /// Normalizes this point builder's X and Y values. Normalizing changes the X and Y values to be within the 'normal' range: [-180, 180][-90, 90]. POST /conditions: X and Y are normalized.
        /// </summary>
        /// <since>100.0.0</since>
        internal unsafe void Normalize()
        {

            System.IntPtr outErrorHandle;
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_normalize", Handle);
            // Works on the builder in place and returns nothing; the new X and Y are read back
            // through the properties.
            CoreRT_PointBuilder_normalize(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
            System.GC.KeepAlive(this);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Normalizes this point builder's X and Y coordinates using a envelope as context.
        /// </summary>
        /// <param name="envelope">An envelope.</param>
        /// <returns>POST /conditions: X and Y are repositioned to be closest to the envelope.</returns>
        /// <since>100.0.0</since>
        internal unsafe void Normalize(CoreEnvelope envelope)
        {

            System.IntPtr outErrorHandle;
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_normalizeToEnvelope", Handle);
            CoreRT_PointBuilder_normalizeToEnvelope(this, envelope, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
            // Native code reads both the builder and the envelope, so both are kept reachable
            // until the call returns.
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(envelope);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Normalizes this point builder's X and Y coordinates, repositioning the coordinates to be closest to the X and Y of the target point. 
        /// </summary>
        /// <param name="target">A point to be used as the context for normalization.</param>
        /// <returns>POST /conditions: X and Y are repositioned to be closest to target's X and Y.</returns>
        /// <since>100.0.0</since>
        internal unsafe void Normalize(CorePoint target)
        {

            System.IntPtr outErrorHandle;
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_normalizeToPointClosestTo", Handle);
            CoreRT_PointBuilder_normalizeToPointClosestTo(this, target, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
            // Native code reads both the builder and the target, so both are kept reachable until
            // the call returns.
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(target);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Moves this point builder's X and Y values by a specified amount.
        /// </summary>
        /// <param name="offsetX">The X amount by which the point is to be moved.</param>
        /// <param name="offsetY">The Y amount by which the point is to be moved.</param>
        /// <returns>POST /conditions: X and Y values shifted by offsetX and offsetY.</returns>
        /// <since>100.0.0</since>
        public unsafe void OffsetBy(double offsetX, double offsetY)
        {

            System.IntPtr outErrorHandle;
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_offsetBy", Handle);
            // Example: a builder at X 10, Y 5 offset by 2 and -3 ends at X 12, Y 2. Z and M are
            // not passed, so only X and Y take part.
            CoreRT_PointBuilder_offsetBy(this, offsetX, offsetY, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
            System.GC.KeepAlive(this);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Sets the X and Y coordinates to the specified values. POST /conditions: X and Y values set to the specified values.
        /// </summary>
        /// <param name="x">The new X value.</param>
        /// <param name="y">The new Y value.</param>
        /// <since>100.0.0</since>
        public unsafe void SetXY(double x, double y)
        {

            System.IntPtr outErrorHandle;
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_setXY", Handle);
            // Both coordinates are sent in one native call, with one trace and one error check,
            // instead of two calls through the X and Y setters.
            CoreRT_PointBuilder_setXY(this, x, y, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, System.IntPtr.Zero, outErrorHandle);
            System.GC.KeepAlive(this);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);

        }

        /// <summary>
        /// Converts values to a point geometry using the values specified.
        /// </summary>
        /// <param name="x">X value of point.</param>
        /// <param name="y">Y value of point.</param>
        /// <param name="z">Z value of point.</param>
        /// <param name="m">M value of point.</param>
        /// <param name="hasZ">whether the point has a Z value.</param>
        /// <param name="hasM">whether the point has a M value.</param>
        /// <param name="spatialReference">point spatial reference.</param>
        /// <returns>A point using the provided values.</returns>
        /// <since>100.0.0</since>
        internal static unsafe CorePoint ToPointFromValues(double x, double y, double z, double m, bool hasZ, bool hasM, CoreSpatialReference spatialReference)
        {

            System.IntPtr outErrorHandle;
            // This method is static and has no builder, so the trace records a zero handle as the
            // caller.
            long a0 = InteropTrace.Log.BeginNativeCall("CoreRT_PointBuilder_toPointFromValues", System.IntPtr.Zero);
            // hasZ and hasM cross as signed bytes: 1 for true, 0 for false. z and m are passed
            // whatever the flags say.
            System.IntPtr __result = CoreRT_PointBuilder_toPointFromValues(x, y, z, m, hasZ ? (sbyte)1 : (sbyte)0, hasM ? (sbyte)1 : (sbyte)0, spatialReference, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(a0, __result, outErrorHandle);
            // A zero handle from native code becomes null here. The wrapper is made before the
            // error check runs.
            CorePoint __returned = CorePoint.PrivateCreateFromHandle(__result);            
            // Keeps spatialReference reachable until after the native call has used its handle.
            System.GC.KeepAlive(spatialReference);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);
            return __returned;

        }

    }
}
