namespace RuntimeCoreNet.GeneratedWrappers {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    
    internal static partial class CoreGeometryEngine {

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_area")]
        private static unsafe partial double CoreRT_GeometryEngine_area(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_areaGeodetic")]
        private static unsafe partial double CoreRT_GeometryEngine_areaGeodetic(nint geometry, nint unit, CoreGeodeticCurveType curveType, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_autoComplete")]
        private static unsafe partial nint CoreRT_GeometryEngine_autoComplete(nint existingBoundaries, nint newBoundaries, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_boundary")]
        private static unsafe partial nint CoreRT_GeometryEngine_boundary(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_buffer")]
        private static unsafe partial nint CoreRT_GeometryEngine_buffer(nint geometry, double distance, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_bufferCollection")]
        private static unsafe partial nint CoreRT_GeometryEngine_bufferCollection(nint geometries, nint distances, sbyte unionResult, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_bufferGeodetic")]
        private static unsafe partial nint CoreRT_GeometryEngine_bufferGeodetic(nint geometry, double distance, nint distanceUnit, double maxDeviation, CoreGeodeticCurveType curveType, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_bufferGeodeticCollection")]
        private static unsafe partial nint CoreRT_GeometryEngine_bufferGeodeticCollection(nint geometries, nint distances, nint distanceUnit, double maxDeviation, CoreGeodeticCurveType curveType, sbyte unionResult, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_clip")]
        private static unsafe partial nint CoreRT_GeometryEngine_clip(nint geometry, nint envelope, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_combineExtents")]
        private static unsafe partial nint CoreRT_GeometryEngine_combineExtents(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_combineExtentsCollection")]
        private static unsafe partial nint CoreRT_GeometryEngine_combineExtentsCollection(nint geometries, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_contains")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_contains(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_convexHull")]
        private static unsafe partial nint CoreRT_GeometryEngine_convexHull(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_convexHullCollection")]
        private static unsafe partial nint CoreRT_GeometryEngine_convexHullCollection(nint geometries, sbyte merge, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_createPointAlong")]
        private static unsafe partial nint CoreRT_GeometryEngine_createPointAlong(nint polyline, double distance, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_crosses")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_crosses(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_cut")]
        private static unsafe partial nint CoreRT_GeometryEngine_cut(nint geometry, nint cutter, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_densify")]
        private static unsafe partial nint CoreRT_GeometryEngine_densify(nint geometry, double maxSegmentLength, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_densifyGeodetic")]
        private static unsafe partial nint CoreRT_GeometryEngine_densifyGeodetic(nint geometry, double maxSegmentLength, nint lengthUnit, CoreGeodeticCurveType curveType, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_difference")]
        private static unsafe partial nint CoreRT_GeometryEngine_difference(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_disjoint")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_disjoint(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_distance")]
        private static unsafe partial double CoreRT_GeometryEngine_distance(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_distanceGeodetic")]
        private static unsafe partial nint CoreRT_GeometryEngine_distanceGeodetic(nint point1, nint point2, nint distanceUnit, nint azimuthUnit, CoreGeodeticCurveType curveType, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_ellipseGeodesic")]
        private static unsafe partial nint CoreRT_GeometryEngine_ellipseGeodesic(nint parameters, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_equals")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_equals(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_extend")]
        private static unsafe partial nint CoreRT_GeometryEngine_extend(nint polyline, nint extender, CoreGeometryExtendOptions extendOptions, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_fractionAlong")]
        private static unsafe partial double CoreRT_GeometryEngine_fractionAlong(nint line, nint point, double tolerance, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_generalize")]
        private static unsafe partial nint CoreRT_GeometryEngine_generalize(nint geometry, double maxDeviation, sbyte removeDegenerateParts, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_intersection")]
        private static unsafe partial nint CoreRT_GeometryEngine_intersection(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_intersections")]
        private static unsafe partial nint CoreRT_GeometryEngine_intersections(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_intersects")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_intersects(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_isSimple")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_isSimple(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_labelPoint")]
        private static unsafe partial nint CoreRT_GeometryEngine_labelPoint(nint polygon, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_length")]
        private static unsafe partial double CoreRT_GeometryEngine_length(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_lengthGeodetic")]
        private static unsafe partial double CoreRT_GeometryEngine_lengthGeodetic(nint geometry, nint lengthUnit, CoreGeodeticCurveType curveType, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_move")]
        private static unsafe partial nint CoreRT_GeometryEngine_move(nint geometry, double deltaX, double deltaY, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_moveGeodetic")]
        private static unsafe partial nint CoreRT_GeometryEngine_moveGeodetic(nint pointCollection, double distance, nint distanceUnit, double azimuth, nint azimuthUnit, CoreGeodeticCurveType curveType, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_nearestCoordinate")]
        private static unsafe partial nint CoreRT_GeometryEngine_nearestCoordinate(nint geometry, nint point, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_nearestCoordinateGeodetic")]
        private static unsafe partial nint CoreRT_GeometryEngine_nearestCoordinateGeodetic(nint geometry, nint point, double maxDeviation, nint deviationUnit, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_nearestVertex")]
        private static unsafe partial nint CoreRT_GeometryEngine_nearestVertex(nint geometry, nint point, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_normalizeCentralMeridian")]
        private static unsafe partial nint CoreRT_GeometryEngine_normalizeCentralMeridian(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_offset")]
        private static unsafe partial nint CoreRT_GeometryEngine_offset(nint geometry, double distance, CoreGeometryOffsetType offsetType, double bevelRatio, double flattenError, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_overlaps")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_overlaps(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_project")]
        private static unsafe partial nint CoreRT_GeometryEngine_project(nint geometry, nint spatialReference, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_projectWithTransformation")]
        private static unsafe partial nint CoreRT_GeometryEngine_projectWithTransformation(nint geometry, nint outputSpatialReference, nint datumTransformation, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_removeM")]
        private static unsafe partial nint CoreRT_GeometryEngine_removeM(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_removeZ")]
        private static unsafe partial nint CoreRT_GeometryEngine_removeZ(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_removeZAndM")]
        private static unsafe partial nint CoreRT_GeometryEngine_removeZAndM(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_reshape")]
        private static unsafe partial nint CoreRT_GeometryEngine_reshape(nint geometry, nint reshaper, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_rotate")]
        private static unsafe partial nint CoreRT_GeometryEngine_rotate(nint geometry, double angle, nint origin, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_scale")]
        private static unsafe partial nint CoreRT_GeometryEngine_scale(nint geometry, double scaleX, double scaleY, nint origin, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_sectorGeodesic")]
        private static unsafe partial nint CoreRT_GeometryEngine_sectorGeodesic(nint parameters, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_setM")]
        private static unsafe partial nint CoreRT_GeometryEngine_setM(nint geometry, double m, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_setZ")]
        private static unsafe partial nint CoreRT_GeometryEngine_setZ(nint geometry, double z, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_setZAndM")]
        private static unsafe partial nint CoreRT_GeometryEngine_setZAndM(nint geometry, double z, double m, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_simplify")]
        private static unsafe partial nint CoreRT_GeometryEngine_simplify(nint geometry, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_symmetricDifference")]
        private static unsafe partial nint CoreRT_GeometryEngine_symmetricDifference(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_touches")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_touches(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_union")]
        private static unsafe partial nint CoreRT_GeometryEngine_union(nint geometry1, nint geometry2, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_unionCollection")]
        private static unsafe partial nint CoreRT_GeometryEngine_unionCollection(nint geometries, nint* outErrorHandle);
        
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_GeometryEngine_within")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_within(nint geometry1, nint geometry2, nint* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_GeometryEngine_relate(nint geometry1, nint geometry2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string relation, nint* outErrorHandle);

        
        static CoreGeometryEngine() {
            global::Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
        
        public static unsafe double Area(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_area", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_area((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe double AreaGeodetic(CoreGeometry geometry, CoreAreaUnit unit, CoreGeodeticCurveType curveType) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_areaGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_areaGeodetic((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)unit, curveType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry);
            GC.KeepAlive(unit);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreArray AutoComplete(CoreVector existingBoundaries, CoreVector newBoundaries) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_autoComplete", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_autoComplete((nint)(CoreWrapperBase)existingBoundaries, (nint)(CoreWrapperBase)newBoundaries, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(existingBoundaries);
            GC.KeepAlive(newBoundaries);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Boundary(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_boundary", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_boundary((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CorePolygon Buffer(CoreGeometry geometry, double distance) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_buffer", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_buffer((nint)(CoreWrapperBase)geometry, distance, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CorePolygon __retCoreWrapper = CorePolygon.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreArray Buffer(CoreVector geometries, CoreVector distances, bool unionResult) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_bufferCollection", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_bufferCollection((nint)(CoreWrapperBase)geometries, (nint)(CoreWrapperBase)distances, (sbyte)(unionResult ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometries);
            GC.KeepAlive(distances);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CorePolygon BufferGeodetic(CoreGeometry geometry, double distance, CoreLinearUnit distanceUnit, double maxDeviation, CoreGeodeticCurveType curveType) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_bufferGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_bufferGeodetic((nint)(CoreWrapperBase)geometry, distance, (nint)(CoreWrapperBase)distanceUnit, maxDeviation, curveType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CorePolygon __retCoreWrapper = CorePolygon.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(distanceUnit);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreArray BufferGeodetic(CoreVector geometries, CoreVector distances, CoreLinearUnit distanceUnit, double maxDeviation, CoreGeodeticCurveType curveType, bool unionResult) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_bufferGeodeticCollection", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_bufferGeodeticCollection((nint)(CoreWrapperBase)geometries, (nint)(CoreWrapperBase)distances, (nint)(CoreWrapperBase)distanceUnit, maxDeviation, curveType, (sbyte)(unionResult ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometries);
            GC.KeepAlive(distances);
            GC.KeepAlive(distanceUnit);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Clip(CoreGeometry geometry, CoreEnvelope envelope) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_clip", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_clip((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)envelope, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(envelope);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreEnvelope CombineExtents(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_combineExtents", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_combineExtents((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreEnvelope __retCoreWrapper = CoreEnvelope.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreEnvelope CombineExtents(CoreVector geometries) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_combineExtentsCollection", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_combineExtentsCollection((nint)(CoreWrapperBase)geometries, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreEnvelope __retCoreWrapper = CoreEnvelope.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometries);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Contains(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_contains", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_contains((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeometry ConvexHull(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_convexHull", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_convexHull((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreArray ConvexHull(CoreVector geometries, bool merge) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_convexHullCollection", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_convexHullCollection((nint)(CoreWrapperBase)geometries, (sbyte)(merge ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometries);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CorePoint CreatePointAlong(CorePolyline polyline, double distance) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_createPointAlong", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_createPointAlong((nint)(CoreWrapperBase)polyline, distance, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CorePoint __retCoreWrapper = CorePoint.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(polyline);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Crosses(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_crosses", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_crosses((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreArray Cut(CoreGeometry geometry, CorePolyline cutter) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_cut", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_cut((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)cutter, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(cutter);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Densify(CoreGeometry geometry, double maxSegmentLength) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_densify", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_densify((nint)(CoreWrapperBase)geometry, maxSegmentLength, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry DensifyGeodetic(CoreGeometry geometry, double maxSegmentLength, CoreLinearUnit lengthUnit, CoreGeodeticCurveType curveType) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_densifyGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_densifyGeodetic((nint)(CoreWrapperBase)geometry, maxSegmentLength, (nint)(CoreWrapperBase)lengthUnit, curveType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(lengthUnit);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Difference(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_difference", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_difference((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Disjoint(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_disjoint", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_disjoint((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe double Distance(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_distance", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_distance((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeodeticDistanceResult DistanceGeodetic(CorePoint point1, CorePoint point2, CoreLinearUnit distanceUnit, CoreAngularUnit azimuthUnit, CoreGeodeticCurveType curveType) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_distanceGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_distanceGeodetic((nint)(CoreWrapperBase)point1, (nint)(CoreWrapperBase)point2, (nint)(CoreWrapperBase)distanceUnit, (nint)(CoreWrapperBase)azimuthUnit, curveType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeodeticDistanceResult __retCoreWrapper = CoreGeodeticDistanceResult.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(point1);
            GC.KeepAlive(point2);
            GC.KeepAlive(distanceUnit);
            GC.KeepAlive(azimuthUnit);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry EllipseGeodesic(CoreGeodesicEllipseParameters parameters) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_ellipseGeodesic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_ellipseGeodesic((nint)(CoreWrapperBase)parameters, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(parameters);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Equals(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_equals", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_equals((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CorePolyline Extend(CorePolyline polyline, CorePolyline extender, CoreGeometryExtendOptions extendOptions) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_extend", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_extend((nint)(CoreWrapperBase)polyline, (nint)(CoreWrapperBase)extender, extendOptions, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CorePolyline __retCoreWrapper = CorePolyline.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(polyline);
            GC.KeepAlive(extender);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe double FractionAlong(CorePolyline line, CorePoint point, double tolerance) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_fractionAlong", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_fractionAlong((nint)(CoreWrapperBase)line, (nint)(CoreWrapperBase)point, tolerance, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(line);
            GC.KeepAlive(point);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeometry Generalize(CoreGeometry geometry, double maxDeviation, bool removeDegenerateParts) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_generalize", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_generalize((nint)(CoreWrapperBase)geometry, maxDeviation, (sbyte)(removeDegenerateParts ? 1 : 0), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Intersection(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_intersection", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_intersection((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreArray Intersections(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_intersections", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_intersections((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Intersects(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_intersects", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_intersects((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe bool IsSimple(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_isSimple", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_isSimple((nint)(CoreWrapperBase)geometry, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CorePoint LabelPoint(CorePolygon polygon) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_labelPoint", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_labelPoint((nint)(CoreWrapperBase)polygon, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CorePoint __retCoreWrapper = CorePoint.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(polygon);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe double Length(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_length", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_length((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe double LengthGeodetic(CoreGeometry geometry, CoreLinearUnit lengthUnit, CoreGeodeticCurveType curveType) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_lengthGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_lengthGeodetic((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)lengthUnit, curveType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry);
            GC.KeepAlive(lengthUnit);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeometry Move(CoreGeometry geometry, double deltaX, double deltaY) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_move", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_move((nint)(CoreWrapperBase)geometry, deltaX, deltaY, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreArray MoveGeodetic(CoreVector pointCollection, double distance, CoreLinearUnit distanceUnit, double azimuth, CoreAngularUnit azimuthUnit, CoreGeodeticCurveType curveType) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_moveGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_moveGeodetic((nint)(CoreWrapperBase)pointCollection, distance, (nint)(CoreWrapperBase)distanceUnit, azimuth, (nint)(CoreWrapperBase)azimuthUnit, curveType, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreArray __retCoreWrapper = CoreArray.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(pointCollection);
            GC.KeepAlive(distanceUnit);
            GC.KeepAlive(azimuthUnit);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreProximityResult NearestCoordinate(CoreGeometry geometry, CorePoint point) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_nearestCoordinate", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_nearestCoordinate((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)point, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreProximityResult __retCoreWrapper = CoreProximityResult.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(point);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreProximityResult NearestCoordinateGeodetic(CoreGeometry geometry, CorePoint point, double maxDeviation, CoreLinearUnit deviationUnit) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_nearestCoordinateGeodetic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_nearestCoordinateGeodetic((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)point, maxDeviation, (nint)(CoreWrapperBase)deviationUnit, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreProximityResult __retCoreWrapper = CoreProximityResult.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(point);
            GC.KeepAlive(deviationUnit);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreProximityResult NearestVertex(CoreGeometry geometry, CorePoint point) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_nearestVertex", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_nearestVertex((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)point, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreProximityResult __retCoreWrapper = CoreProximityResult.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(point);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry NormalizeCentralMeridian(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_normalizeCentralMeridian", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_normalizeCentralMeridian((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Offset(CoreGeometry geometry, double distance, CoreGeometryOffsetType offsetType, double bevelRatio, double flattenError) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_offset", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_offset((nint)(CoreWrapperBase)geometry, distance, offsetType, bevelRatio, flattenError, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Overlaps(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_overlaps", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_overlaps((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeometry Project(CoreGeometry geometry, CoreSpatialReference spatialReference) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_project", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_project((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)spatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(spatialReference);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Project(CoreGeometry geometry, CoreSpatialReference outputSpatialReference, CoreDatumTransformation datumTransformation) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_projectWithTransformation", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_projectWithTransformation((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)outputSpatialReference, (nint)(CoreWrapperBase)datumTransformation, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(outputSpatialReference);
            GC.KeepAlive(datumTransformation);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Relate(CoreGeometry geometry1, CoreGeometry geometry2, string relation) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_relate", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_relate((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, Interop.PassStringToCore(relation), &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeometry RemoveM(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_removeM", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_removeM((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry RemoveZ(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_removeZ", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_removeZ((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry RemoveZAndM(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_removeZAndM", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_removeZAndM((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreMultipart Reshape(CoreMultipart geometry, CorePolyline reshaper) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_reshape", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_reshape((nint)(CoreWrapperBase)geometry, (nint)(CoreWrapperBase)reshaper, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreMultipart __retCoreWrapper = CoreMultipart.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(reshaper);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Rotate(CoreGeometry geometry, double angle, CorePoint origin) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_rotate", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_rotate((nint)(CoreWrapperBase)geometry, angle, (nint)(CoreWrapperBase)origin, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(origin);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Scale(CoreGeometry geometry, double scaleX, double scaleY, CorePoint origin) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_scale", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_scale((nint)(CoreWrapperBase)geometry, scaleX, scaleY, (nint)(CoreWrapperBase)origin, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            GC.KeepAlive(origin);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry SectorGeodesic(CoreGeodesicSectorParameters parameters) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_sectorGeodesic", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_sectorGeodesic((nint)(CoreWrapperBase)parameters, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(parameters);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry SetM(CoreGeometry geometry, double m) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_setM", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_setM((nint)(CoreWrapperBase)geometry, m, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry SetZ(CoreGeometry geometry, double z) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_setZ", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_setZ((nint)(CoreWrapperBase)geometry, z, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry SetZAndM(CoreGeometry geometry, double z, double m) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_setZAndM", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_setZAndM((nint)(CoreWrapperBase)geometry, z, m, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Simplify(CoreGeometry geometry) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_simplify", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_simplify((nint)(CoreWrapperBase)geometry, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry SymmetricDifference(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_symmetricDifference", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_symmetricDifference((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Touches(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_touches", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_touches((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }

        public static unsafe CoreGeometry Union(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_union", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_union((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe CoreGeometry Union(CoreVector geometries) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_unionCollection", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_unionCollection((nint)(CoreWrapperBase)geometries, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, (nint)__retVal, errorHandle);
            CoreGeometry __retCoreWrapper = CoreGeometry.PrivateCreateFromHandle(__retVal);
            GC.KeepAlive(geometries);
            Interop.CheckError(errorHandle, true);
            return __retCoreWrapper;
        }

        public static unsafe bool Within(CoreGeometry geometry1, CoreGeometry geometry2) {
            nint errorHandle = default;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryEngine_within", IntPtr.Zero);
            var __retVal = CoreRT_GeometryEngine_within((nint)(CoreWrapperBase)geometry1, (nint)(CoreWrapperBase)geometry2, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorHandle);
            GC.KeepAlive(geometry1);
            GC.KeepAlive(geometry2);
            Interop.CheckError(errorHandle, true);
            return __retVal;
        }
    }
}
