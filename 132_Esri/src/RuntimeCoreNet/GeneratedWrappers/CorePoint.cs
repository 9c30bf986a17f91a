namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>A geometry consisting of a single x,y location, with the option for a z coordinate, an m-value, or both. When a z-coordinate is associated with a <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> geometry, the geometry is also known as 3D point. When an m-value is associated, the geometry is referred to as a point with an m-value.</summary>
    internal sealed partial class CorePoint : CoreGeometry
    {
        /// <summary>
        /// Runs once, before the first instance is made or any static member is used, so the
        /// runtime environment hook always fires before any native call in this type.
        /// </summary>
        static CorePoint()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        /// <summary>
        /// Maps a zero handle to null and any other handle to a new wrapper. The factory methods
        /// below use this, so a zero handle from native code comes back as null rather than as a
        /// wrapper around nothing.
        /// </summary>
        internal static CorePoint? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePoint wrapped = null;
            if (handle != System.IntPtr.Zero)
                wrapped = new CorePoint(handle);
            return wrapped;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle as given, zero included, so the
        /// caller must already know it is non-zero.
        /// </summary>
        internal static CorePoint PrivateCreateFromHandleInternal_CorePoint(System.IntPtr handle)
        {
            return new CorePoint(handle);
        }

        /// <summary>Create a 2D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" />.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <exception cref="System.Exception">Core Runtime error</exception>
        public CorePoint(double x, double y) : this(System.IntPtr.Zero)
        {
            System.IntPtr outError;
            // No native object exists yet, so the trace starts with a zero handle. The returned
            // handle is logged when the call ends.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithXY", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithXY(x,y, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            // The handle is stored before the error check so that Dispose can release whatever
            // native object came back. On failure the constructor throws, and no caller ever holds
            // this instance to dispose it.
            SetHandle(returned);
            if (outError != System.IntPtr.Zero)
            {
                this.Dispose();
            }
            // This is checked last, so tracing, storing the handle and disposal all happen before
            // the error leaves the constructor as an exception.
            Interop.CheckError(outError);
        }

        /// <summary>Create a 2D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> with spatial reference information.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="spatialReference">The spatial reference associated with the x- and y-coordinates. (PASS BY VALUE) [Required: Yes]</param>
        /// <exception cref="System.Exception">Core Runtime error</exception>
        public CorePoint(double x, double y, CoreSpatialReference spatialReference) : this(System.IntPtr.Zero)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithXYSpatialReference", System.IntPtr.Zero);
            // spatialReference goes to a parameter typed IntPtr, so it passes through the
            // wrapper's conversion to its native handle.
            var returned = CoreRT_Point_createWithXYSpatialReference(x,y, spatialReference, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            // Keeps the spatial reference wrapper reachable until the native call has returned.
            // Otherwise it could be finalized and its handle released while native code still
            // reads it.
            System.GC.KeepAlive(spatialReference);
            SetHandle(returned);
            if (outError != System.IntPtr.Zero)
            {
                this.Dispose();
            }
            Interop.CheckError(outError);
        }

        /// <summary>Create a 3D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" />.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="z">The z-coordinate of the point representing height or depth depending on the<see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference" />. (PASS BY VALUE) [Required: Yes]</param>
        /// <exception cref="System.Exception">Core Runtime error</exception>
        public CorePoint(double x, double y, double z) : this(System.IntPtr.Zero)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithXYZ", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithXYZ(x,y,z, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            // This follows the same order as the 2D constructors: store the handle, dispose on
            // error, then check.
            SetHandle(returned);
            if (outError != System.IntPtr.Zero)
            {
                this.Dispose();
            }
            Interop.CheckError(outError);
        }

        /// <summary>Create a 3D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> with spatial reference information.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="z">The z-coordinate of the point representing height or depth depending on the<see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference" />. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="spatialReference">The spatial reference associated with the x- and y-coordinates. (PASS BY VALUE) [Required: Yes]</param>
        /// <exception cref="System.Exception">Core Runtime error</exception>
        public CorePoint(double x, double y, double z, CoreSpatialReference spatialReference) : this(System.IntPtr.Zero)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithXYZSpatialReference", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithXYZSpatialReference(x,y,z, spatialReference, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            System.GC.KeepAlive(spatialReference);
            SetHandle(returned);
            if (outError != System.IntPtr.Zero)
            {
                this.Dispose();
            }
            Interop.CheckError(outError);
        }

        /// <summary>M-value. If the point has a spatial reference it determines the<see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreLinearUnit" /> associated with the M-value.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public double M
        {
            get
            {
                System.IntPtr outError;
                // The trace is tagged with this point's handle, unlike the creation calls, which
                // pass zero.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_getM", this.Handle);
                var returned = CoreRT_Point_getM(this, out outError);
                // The result is a double, not a handle, so zero is logged in its place.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                // Once this.Handle has been read, nothing else keeps this wrapper alive during the
                // native call. Without this it could be finalized mid-call.
                System.GC.KeepAlive(this);
                // Runs after KeepAlive, and the value is handed back only when no error was set.
                Interop.CheckError(outError);
                return returned;
            }
        }

        /// <summary>X coordinate.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public double X
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_getX", this.Handle);
                var returned = CoreRT_Point_getX(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
        }

        /// <summary>Y coordinate.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public double Y
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_getY", this.Handle);
                var returned = CoreRT_Point_getY(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
        }

        /// <summary>Z-value. If the point has a spatial reference it determines the<see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreLinearUnit" /> associated with the Z value.</summary>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public double Z
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_getZ", this.Handle);
                var returned = CoreRT_Point_getZ(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return returned;
            }
        }

        /// <summary>Creates a 2D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> with an m-value.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="m">The m-value of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <returns><see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /></returns>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public static CorePoint CreateWithM(double x, double y, double m)
        {
            // This is a factory rather than a constructor because a constructor taking three
            // doubles would clash with the 3D constructor.
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithM", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithM(x,y,m, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            // The point is wrapped before the error check. If native code returns a zero handle,
            // the result is null even though the return type is non-nullable.
            CorePoint wrapped = PrivateCreateFromHandle(returned);
            Interop.CheckError(outError);
            return wrapped;
        }

        /// <summary>Creates a 2D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> with an m-value and spatial reference information.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="m">The m-value of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="spatialReference">The spatial reference associated with the x-, y-, and m-values. (PASS BY VALUE) [Required: Yes]</param>
        /// <returns><see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /></returns>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public static CorePoint CreateWithM(double x, double y, double m, CoreSpatialReference spatialReference)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithMSpatialReference", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithMSpatialReference(x,y,m, spatialReference, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            CorePoint wrapped = PrivateCreateFromHandle(returned);
            // Keeps the spatial reference alive until the native call and the wrapping are done.
            // The new point wraps only the returned handle.
            System.GC.KeepAlive(spatialReference);
            Interop.CheckError(outError);
            return wrapped;
        }

        /// <summary>Creates a 3D<see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> with an m-value.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="z">The z-coordinate of the point representing height or depth depending on the<see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference" />. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="m">The m-value of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <returns><see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /></returns>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public static CorePoint CreateWithM(double x, double y, double z, double m)
        {
            // Sets both z and m. Its name matches the 2D overload with m, and the two are told
            // apart only by argument count.
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithZM", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithZM(x,y,z,m, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            CorePoint wrapped = PrivateCreateFromHandle(returned);
            Interop.CheckError(outError);
            return wrapped;
        }

        /// <summary>Creates a 3D <see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /> with an m-value and spatial reference information.</summary>
        /// <param name="x">The x-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="y">The y-coordinate of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="z">The z-coordinate of the point representing height or depth depending on the<see cref="T:RuntimeCoreNet.GeneratedWrappers.CoreSpatialReference" />. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="m">The m-value of the point. (PASS BY VALUE) [Required: Yes]</param>
        /// <param name="spatialReference">The spatial reference associated with the x- and y-coordinates. (PASS BY VALUE) [Required: Yes]</param>
        /// <returns><see cref="T:RuntimeCoreNet.GeneratedWrappers.CorePoint" /></returns>
        /// <exception cref="Esri.ArcGISRuntime.ArcGISException">Core Runtime error</exception>
        public static CorePoint CreateWithM(double x, double y, double z, double m, CoreSpatialReference spatialReference)
        {
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_createWithZMSpatialReference", System.IntPtr.Zero);
            var returned = CoreRT_Point_createWithZMSpatialReference(x,y,z,m, spatialReference, out outError);
            InteropTrace.Log.EndNativeCall(callId, returned, outError);
            CorePoint wrapped = PrivateCreateFromHandle(returned);
            System.GC.KeepAlive(spatialReference);
            Interop.CheckError(outError);
            return wrapped;
        }

        /// <summary>
        /// Reads x, y, z, m, a hash and the geometry flags in one native call instead of separate
        /// getter round trips.
        /// </summary>
        internal unsafe void Values(out double outX, out double outY, out double outZ, out double outM, out long outHash, out CoreGeometryFlags outGeometryFlags)
        {
            outX = 0d;
            outY = 0d;
            outZ = 0d;
            outM = 0d;
            outHash = 0;
            outGeometryFlags = (CoreGeometryFlags)0;
            // The error slot is passed by pointer. Taking its address counts as assigning it under
            // C# definite-assignment rules, so it can be read after the call.
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Point_values", this.Handle);
            // Argument order must match the native signature: x, y, z, m, hash, flags, then the
            // error pointer.
            CoreRT_Point_values(this, out outX, out outY, out outZ, out outM, out outHash, out outGeometryFlags, &outError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
            System.GC.KeepAlive(this);
            Interop.CheckError(outError);
        }

        /// <summary>
        /// LibraryImport generates the marshalling stub at compile time, which is why these
        /// declarations are partial. Each EntryPoint must match the exported name in the native
        /// library exactly.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithM")]
        private static partial System.IntPtr CoreRT_Point_createWithM(double x, double y, double m, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithMSpatialReference")]
        private static partial System.IntPtr CoreRT_Point_createWithMSpatialReference(double x, double y, double m, System.IntPtr spatialReference, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithXY")]
        private static partial System.IntPtr CoreRT_Point_createWithXY(double x, double y, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithXYSpatialReference")]
        private static partial System.IntPtr CoreRT_Point_createWithXYSpatialReference(double x, double y, System.IntPtr spatialReference, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithXYZ")]
        private static partial System.IntPtr CoreRT_Point_createWithXYZ(double x, double y, double z, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithXYZSpatialReference")]
        private static partial System.IntPtr CoreRT_Point_createWithXYZSpatialReference(double x, double y, double z, System.IntPtr spatialReference, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithZM")]
        private static partial System.IntPtr CoreRT_Point_createWithZM(double x, double y, double z, double m, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_createWithZMSpatialReference")]
        private static partial System.IntPtr CoreRT_Point_createWithZMSpatialReference(double x, double y, double z, double m, System.IntPtr spatialReference, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_getM")]
        private static partial double CoreRT_Point_getM(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_getX")]
        private static partial double CoreRT_Point_getX(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_getY")]
        private static partial double CoreRT_Point_getY(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_getZ")]
        private static partial double CoreRT_Point_getZ(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        /// <summary>
        /// This is the only import here that takes the error as a raw pointer, hence unsafe,
        /// matching the address passed in Values.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Point_values")]
        private static unsafe partial void CoreRT_Point_values(System.IntPtr thisHandle, out double outX, out double outY, out double outZ, out double outM, out long outHash, out CoreGeometryFlags outGeometryFlags, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Both the public constructors (through this(IntPtr.Zero)) and the handle helpers come
        /// through here. The public ones start at zero and store the real handle after the native
        /// call.
        /// </summary>
        private CorePoint(System.IntPtr handle) : base(handle)
        {
        }
    }
}
