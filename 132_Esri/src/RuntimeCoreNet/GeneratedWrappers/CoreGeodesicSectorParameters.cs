using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Defines the parameters of a geodesic sector ring centered on a specified point.
    /// </summary>
    /// <remarks>
    /// <para><c>GeodesicSectorParameters</c> provides more control on geodesic sector generation compared to <see cref="CoreGeodesicEllipseParameters">GeodesicEllipseParameters</see>.</para>
    /// <para>The units of linear and angular measurements are specified using <see cref="LinearUnit" /> and <see cref="AngularUnit" />properties.</para>
    /// <para>The ellipse is centered on the specified <see cref="Center" />, with the major axis defined by <see cref="SemiAxis1Length" />, and the minor axis defined by <see cref="SemiAxis2Length" />.</para>
    /// <para>The shape of the sector is defined by the <see cref="SectorAngle" /> and <see cref="StartDirection" /> properties, which specify the angle of the
    /// sector, and the direction it travels around the center point.</para>
    /// <para>The shape of the sector can be modified further by setting <see cref="AxisDirection" />.</para>
    /// <para><see cref="MaxPointCount" />.determines the maximum number of vertices generated for the output geometry.</para>
    /// <para>Additionally, the properties <see cref="GeometryType" /> and <see cref="MaxSegmentLength" /> can be used to change the output geometry. </para>
    /// <para>The <see cref="GeometryType" /> property can be used to specify whether output geometry is <see cref="CoreGeometryType.Polyline">polyline</see> or <see cref="CoreGeometryType.Polygon">polygon</see>.</para>
    /// <para>The <see cref="MaxSegmentLength" /> property allows limiting maximum length of individual segments in output geometry. </para>
    /// <para>For example, this can be used to make output geometry appear more 'smooth' in cases where the output <see cref="MaxPointCount"></see> is lower.</para>
    /// </remarks>
    internal sealed class CoreGeodesicSectorParameters : CoreWrapperBase
    {

        #region Native methods

        /// <summary>
        /// ExactSpelling stops the runtime from trying suffixed name variants, so each EntryPoint
        /// must match the exported name exactly. Every import names the same library file, so a
        /// change of library must update all of them together.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_create", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GeodesicSectorParameters_create(IntPtr* outErrorHandle);

        /// <summary>
        /// Arguments are passed by position, so this signature must match the native export
        /// exactly. The public constructor passes them in the same order, with axisDirection first
        /// and startDirection last. Several adjacent parameters are doubles, so a swapped pair
        /// still compiles and only shows up as a wrong shape.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_createWith", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GeodesicSectorParameters_createWith(double axisDirection, IntPtr angularUnit, IntPtr center, IntPtr linearUnit, uint maxPointCount, double maxSegmentLength, CoreGeometryType geometryType, double sectorAngle, double semiAxis1Length, double semiAxis2Length, double startDirection, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_createWithCenterAndAxisLengthsAndSectorAngleAndStartDirection", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GeodesicSectorParameters_createWithCenterAndAxisLengthsAndSectorAngleAndStartDirection(IntPtr center, double semiAxis1Length, double semiAxis2Length, double sectorAngle, double startDirection, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_destroy", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getAngularUnit", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GeodesicSectorParameters_getAngularUnit(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getAxisDirection", ExactSpelling = true)]
        private static unsafe extern double CoreRT_GeodesicSectorParameters_getAxisDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getCenter", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GeodesicSectorParameters_getCenter(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getGeometryType", ExactSpelling = true)]
        private static unsafe extern CoreGeometryType CoreRT_GeodesicSectorParameters_getGeometryType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getLinearUnit", ExactSpelling = true)]
        private static unsafe extern IntPtr CoreRT_GeodesicSectorParameters_getLinearUnit(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getMaxPointCount", ExactSpelling = true)]
        private static unsafe extern uint CoreRT_GeodesicSectorParameters_getMaxPointCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getMaxSegmentLength", ExactSpelling = true)]
        private static unsafe extern double CoreRT_GeodesicSectorParameters_getMaxSegmentLength(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getSectorAngle", ExactSpelling = true)]
        private static unsafe extern double CoreRT_GeodesicSectorParameters_getSectorAngle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getSemiAxis1Length", ExactSpelling = true)]
        private static unsafe extern double CoreRT_GeodesicSectorParameters_getSemiAxis1Length(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getSemiAxis2Length", ExactSpelling = true)]
        private static unsafe extern double CoreRT_GeodesicSectorParameters_getSemiAxis2Length(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_getStartDirection", ExactSpelling = true)]
        private static unsafe extern double CoreRT_GeodesicSectorParameters_getStartDirection(IntPtr thisHandle, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setAngularUnit", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setAngularUnit(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setAxisDirection", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setAxisDirection(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setCenter", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setCenter(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setGeometryType", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setGeometryType(IntPtr thisHandle, CoreGeometryType value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setLinearUnit", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setLinearUnit(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setMaxPointCount", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setMaxPointCount(IntPtr thisHandle, uint value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setMaxSegmentLength", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setMaxSegmentLength(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setSectorAngle", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setSectorAngle(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setSemiAxis1Length", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setSemiAxis1Length(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setSemiAxis2Length", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setSemiAxis2Length(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeodesicSectorParameters_setStartDirection", ExactSpelling = true)]
        private static unsafe extern void CoreRT_GeodesicSectorParameters_setStartDirection(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        #endregion Native methods


        /// <summary>
        /// Takes ownership of the given handle. The public constructors pass IntPtr.Zero and store
        /// the real handle only after the native create call returns.
        /// </summary>
        private CoreGeodesicSectorParameters(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Releases the native object this wrapper owns. The engine reports failure through
        /// errorInfoHandle, which is left for the caller of this method to check.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_destroy", Handle);

            CoreRT_GeodesicSectorParameters_destroy(this, errorInfoHandle);

            // Logged after the destroy call so the trace records which handle was released. Handle
            // is read here only for the log entry.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to detach on dispose.
        /// </summary>
        protected override void DisposeCallbacks() { }

        /// <summary>
        /// Create an instance from a native handle. Private - intended for internal use.
        /// </summary>
        internal static CoreGeodesicSectorParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeodesicSectorParameters returnVal = null;
            // A zero handle from the engine becomes null rather than a wrapper around nothing.
            // Callers of this factory must therefore allow for a null result.
            if (handle != IntPtr.Zero)
            {
                returnVal = new CoreGeodesicSectorParameters(handle);
            }
            return returnVal;
        }

        /// <summary>
        /// Create an instance from a native handle. Private - intended for internal use.
        /// </summary>
        internal static CoreGeodesicSectorParameters PrivateCreateFromHandleInternal_CoreGeodesicSectorParameters(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this always builds a wrapper, even for a zero
            // handle. Callers get no null mapping here.
            return new CoreGeodesicSectorParameters(handle);
        }

        /// <summary>
        /// Create a <c>GeodesicSectorParameters</c>.
        /// </summary>
        public unsafe CoreGeodesicSectorParameters() : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;

            // The context id pairs this entry with the matching EndNativeCall. IntPtr.Zero stands
            // in for the owner handle because no native object exists yet.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_create", IntPtr.Zero);

            // The engine writes a failure into errorInfoHandle instead of throwing across the
            // native boundary. It must be checked before the result is used.
            var funcResult = CoreRT_GeodesicSectorParameters_create(&errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, funcResult, errorInfoHandle);


            // The handle is stored before the error check so that Dispose on the next line has a
            // native object to destroy. The base constructor was given IntPtr.Zero because the
            // native object does not exist until the create call returns.
            SetHandle(funcResult);
            // A non-zero error handle means the create call failed, even though a handle may
            // already have been stored on the line above. Disposing here releases that handle
            // before the error is reported. If CheckError throws, the caller never receives this
            // object, so nothing else could dispose it.
            if ((errorInfoHandle != IntPtr.Zero)) { Dispose(); }
            // Runs last, so the trace entry has been closed and any half-created handle released
            // before the error reaches the caller.
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Create a <c>GeodesicSectorParameters</c>.
        /// </summary>
        public unsafe CoreGeodesicSectorParameters(double axisDirection, CoreAngularUnit angularUnit, CorePoint center, CoreLinearUnit linearUnit, uint maxPointCount, double maxSegmentLength, CoreGeometryType geometryType, double sectorAngle, double semiAxis1Length, double semiAxis2Length, double startDirection) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_createWith", IntPtr.Zero);

            var funcResult = CoreRT_GeodesicSectorParameters_createWith(axisDirection, angularUnit, center, linearUnit, maxPointCount, maxSegmentLength, geometryType, sectorAngle, semiAxis1Length, semiAxis2Length, startDirection, &errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, funcResult, errorInfoHandle);

            // The unit and point wrappers reach the engine only as raw handles, so during the
            // native call nothing keeps the managed objects themselves reachable. These calls hold
            // them until the call has returned, so they cannot be collected, and their native
            // objects released, while the engine is still reading them.
            GC.KeepAlive(angularUnit);
            GC.KeepAlive(center);
            GC.KeepAlive(linearUnit);

            SetHandle(funcResult);
            if ((errorInfoHandle != IntPtr.Zero)) { Dispose(); }
            Interop.CheckError(errorInfoHandle);
        }

        /// <summary>
        /// Create a <c>GeodesicSectorParameters</c>.
        /// </summary>
        public unsafe CoreGeodesicSectorParameters(CorePoint center, double semiAxis1Length, double semiAxis2Length, double sectorAngle, double startDirection) : this(IntPtr.Zero)
        {
            IntPtr errorInfoHandle;

            // This overload sets only the centre, the axis lengths, the sweep and the start
            // direction. Every other setting keeps the engine's default: for example, polygon
            // output and a positive-infinity segment length, as the property remarks state.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_createWithCenterAndAxisLengthsAndSectorAngleAndStartDirection", IntPtr.Zero);

            var funcResult = CoreRT_GeodesicSectorParameters_createWithCenterAndAxisLengthsAndSectorAngleAndStartDirection(center, semiAxis1Length, semiAxis2Length, sectorAngle, startDirection, &errorInfoHandle);

            InteropTrace.Log.EndNativeCall(callId, funcResult, errorInfoHandle);

            // Keeps the centre point's wrapper reachable until the engine has read it through its
            // handle, for the same reason as in the longer overload.
            GC.KeepAlive(center);

            SetHandle(funcResult);
            if ((errorInfoHandle != IntPtr.Zero)) { Dispose(); }
            Interop.CheckError(errorInfoHandle);
        }



        /// <summary>
        /// Gets or sets the angular unit used by <see cref="CoreGeodesicSectorParameters.AxisDirection"/>, <see cref="CoreGeodesicSectorParameters.SectorAngle"/> and <see cref="CoreGeodesicSectorParameters.StartDirection"/> .
        /// </summary>
        public unsafe CoreAngularUnit AngularUnit
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getAngularUnit", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getAngularUnit(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, funcResult, errorInfoHandle);

                // The returned handle is wrapped before the error check. What a zero handle turns
                // into is decided by CoreAngularUnit's own factory.
                CoreAngularUnit returnValUnmarshaled = CoreAngularUnit.PrivateCreateFromHandle(funcResult);

                // `this` is converted to its handle for the native call, which does not keep the
                // wrapper reachable. Without this line the wrapper could be collected, and its
                // handle released, while the engine is still using it. It stays after the result
                // is wrapped so the object lives through the whole getter.
                GC.KeepAlive(this);

                // The error check stays the last step before returning, so the trace entry and
                // KeepAlive run whether or not the call failed.
                Interop.CheckError(errorInfoHandle);
                return returnValUnmarshaled;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setAngularUnit", Handle);

                CoreRT_GeodesicSectorParameters_setAngularUnit(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                 GC.KeepAlive(this);
                 // The unit is passed as a handle, so its wrapper must stay reachable until the
                 // engine has read it.
                 GC.KeepAlive(value);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the axis direction angle.
        /// </summary>
        /// <remarks>The direction of the ellipse, measured in angular units counterclockwise from the major axis.
        /// This is called θ1 (theta-one) in the literature.</remarks>
        public unsafe double AxisDirection
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getAxisDirection", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getAxisDirection(this, &errorInfoHandle);

                // A scalar result is not a handle, so IntPtr.Zero is logged in its place. Only
                // getters that return a native object pass funcResult to the trace.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setAxisDirection", Handle);

                // Read in AngularUnit. It rotates the ellipse itself, while StartDirection and
                // SectorAngle choose which slice of it is drawn.
                CoreRT_GeodesicSectorParameters_setAxisDirection(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the center of the circle.
        /// </summary>
        /// <remarks><para>Specifies the location of the sector. Longitude and latitude values must be finite. </para>
        /// <para>If the M or Z value (when present) is not finite, it is set to NaN.</para></remarks>
        public unsafe CorePoint Center
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getCenter", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getCenter(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, funcResult, errorInfoHandle);

                CorePoint returnValUnmarshaled = CorePoint.PrivateCreateFromHandle(funcResult);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return returnValUnmarshaled;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setCenter", Handle);

                // Longitude and latitude must be finite, per the remarks. This is not checked
                // here, and a rejection comes back through errorInfoHandle.
                CoreRT_GeodesicSectorParameters_setCenter(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                 GC.KeepAlive(this);
                 // Keeps the passed point reachable until the engine has read it through its
                 // handle.
                 GC.KeepAlive(value);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the geometry type of resulting geometry.
        /// </summary>
        /// <remarks> Specifies whether the geometry type of the output geometry will be
        /// <see cref="CoreGeometryType.Polyline">polyline</see> or <see cref="CoreGeometryType.Polygon">polygon</see>.
        /// The default is polygon.
        /// </remarks>
        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getGeometryType", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getGeometryType(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setGeometryType", Handle);

                // The enum is passed by its underlying value, so its members must line up with the
                // engine's numbering.
                CoreRT_GeodesicSectorParameters_setGeometryType(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the linear unit used by <see cref="CoreGeodesicSectorParameters.SemiAxis1Length"/>, <see cref="CoreGeodesicSectorParameters.SemiAxis2Length"/> and <see cref="CoreGeodesicSectorParameters.MaxSegmentLength" /> <see cref="CoreLinearUnit" />.
        /// </summary>
        public unsafe CoreLinearUnit LinearUnit
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getLinearUnit", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getLinearUnit(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, funcResult, errorInfoHandle);

                CoreLinearUnit returnValUnmarshaled = CoreLinearUnit.PrivateCreateFromHandle(funcResult);

                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return returnValUnmarshaled;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setLinearUnit", Handle);

                // The linear unit governs SemiAxis1Length, SemiAxis2Length and MaxSegmentLength.
                // Changing it does not rescale values already set; they are read in the new unit.
                CoreRT_GeodesicSectorParameters_setLinearUnit(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);

                 GC.KeepAlive(this);
                 GC.KeepAlive(value);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the maximum number of points for the output geometry.
        /// </summary>
        /// <remarks> Specifies the maximum number of points to be generated for the output geometry. The maximum number of points <see cref="MaxPointCount"/> must be at least 2.
        /// This maximum applies even if the <see cref="MaxSegmentLength" /> is set to anything
        /// other than <see cref="double.PositiveInfinity"/>. The <see cref="MaxPointCount" /> governs the maximum number of vertices, whereas the <see cref="MaxSegmentLength" /> governs the maximum length of individual segments.
        /// </remarks>
        public unsafe uint MaxPointCount
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getMaxPointCount", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getMaxPointCount(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setMaxPointCount", Handle);

                // The value is a uint, so a negative count cannot reach the engine. The lower
                // bound of 2 from the remarks is not checked here and is left to the engine.
                CoreRT_GeodesicSectorParameters_setMaxPointCount(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the maximum segment length.
        /// </summary>
        /// <remarks> This allows to limit the maximum length of individual segments in resulting geometry. The arithmetic is based on the given <see cref="LinearUnit"/>.
        /// <para>Setting the MaxSegmentLength to 0 will effectively yield one-segment line-strings. Negative values are not allowed.</para>
        /// <para>The MaxSegmentLength is used in conjunction with <see cref="MaxPointCount" />, which determines the maximum number of vertices. For example, if only the MaxSegmentLength is set to a value higher than possible with the MaxPointCount, then the output curve will be defined by a total number of MaxPointCount.</para>The default is Positive Infinity, which means the output curve is defined only using the MaxPointCount.</remarks>
        public unsafe double MaxSegmentLength
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getMaxSegmentLength", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getMaxSegmentLength(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setMaxSegmentLength", Handle);

                // The value is passed through unchecked, including NaN and negatives. The remarks
                // forbid negatives, so any rejection comes back through errorInfoHandle. It is
                // read in LinearUnit, so 500 means 500 metres only when that unit is metres.
                CoreRT_GeodesicSectorParameters_setMaxSegmentLength(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the angle that the sector spans.
        /// </summary>
        /// <remarks><para> Gets or sets the angle (counterclockwise) that the sector spans
        /// from the <see cref="StartDirection"/>, measured in angular units.  A positive angle represents a rotation
        /// counter-clockwise, while a negative angle represents a rotation clockwise. Specifying a 360 angle will produce a
        /// <see cref="CoreGeodesicEllipseParameters"/> from the specified parameters. This is also called the delta-angle in the literature.</para>
        /// </remarks>
        public unsafe double SectorAngle
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getSectorAngle", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getSectorAngle(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setSectorAngle", Handle);

                // Example of the sign rule: with StartDirection 0 and SectorAngle 90, the sector
                // sweeps counterclockwise to 90. With -90 it sweeps clockwise to -90, which is the
                // same direction as 270. Both values are read in AngularUnit. No range check is
                // made here.
                CoreRT_GeodesicSectorParameters_setSectorAngle(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the major semi-axis length of the ellipse.
        /// </summary>
        /// <remarks> One half the length of the major axis of the ellipse.</remarks>
        public unsafe double SemiAxis1Length
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getSemiAxis1Length", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getSemiAxis1Length(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setSemiAxis1Length", Handle);

                // Passed to the engine as given, in LinearUnit. This setter does not compare it
                // with SemiAxis2Length.
                CoreRT_GeodesicSectorParameters_setSemiAxis1Length(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the minor semi-axis length of the ellipse.
        /// </summary>
        /// <remarks>One half the length of the minor axis of the ellipse.</remarks>
        public unsafe double SemiAxis2Length
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getSemiAxis2Length", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getSemiAxis2Length(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setSemiAxis2Length", Handle);

                // Passed to the engine as given, in LinearUnit. This setter does not compare it
                // with SemiAxis1Length.
                CoreRT_GeodesicSectorParameters_setSemiAxis2Length(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the angle that the sector starts at.
        /// </summary>
        public unsafe double StartDirection
        {
            get
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_getStartDirection", Handle);

                var funcResult = CoreRT_GeodesicSectorParameters_getStartDirection(this, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
                return funcResult;
            }
            set
            {
                IntPtr errorInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeodesicSectorParameters_setStartDirection", Handle);

                // Read in AngularUnit, like SectorAngle and AxisDirection. The sector runs from
                // this direction to StartDirection + SectorAngle; for example, a start of 45 and a
                // sector of 60 end at 105.
                CoreRT_GeodesicSectorParameters_setStartDirection(this, value, &errorInfoHandle);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);


                 GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandle);
            }
        }
    }
}
