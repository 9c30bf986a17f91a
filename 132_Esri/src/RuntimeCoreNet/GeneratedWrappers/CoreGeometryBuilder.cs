/*
 * Wraps a native geometry builder object behind managed properties and methods. Each member
 * follows one sequence: open a trace record, call the native export with an out error handle,
 * close the trace record, wrap any returned handle, keep the managed arguments reachable with
 * GC.KeepAlive, and only then check the error handle. The two Create factories send their new
 * handle through PrivateCreateFromHandle, which asks the native side for the builder kind and
 * returns the matching subclass. The native handle is released through PrivateDestroyHandle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>A geometry builder to build a given geometry.</summary>
	internal abstract class CoreGeometryBuilder : CoreWrapperBase
	{
		/// <summary>
		/// Each import takes a trailing pointer into which the native side writes an error handle;
		/// callers pass the address of a local and check it after the call returns.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_GeometryBuilder_createFromGeometry(nint geometry, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_GeometryBuilder_createFromGeometryTypeAndSpatialReference(CoreGeometryType geometryType, nint spatialReference, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_GeometryBuilder_destroy(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_GeometryBuilder_getExtent(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe sbyte CoreRT_GeometryBuilder_getHasCurves(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe sbyte CoreRT_GeometryBuilder_getHasM(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe sbyte CoreRT_GeometryBuilder_getHasZ(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe sbyte CoreRT_GeometryBuilder_getIsEmpty(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe sbyte CoreRT_GeometryBuilder_getIsSketchValid(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe CoreGeometryBuilderType CoreRT_GeometryBuilder_getObjectType(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_GeometryBuilder_getSpatialReference(nint thisHandle, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe void CoreRT_GeometryBuilder_replaceGeometry(nint thisHandle, nint geometry, nint* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe nint CoreRT_GeometryBuilder_toGeometry(nint thisHandle, nint* outErrorHandle);

		/// <summary>
		/// Takes an existing native handle; the class is abstract, so instances come from the
		/// subclass factories chosen in PrivateCreateFromHandle or from the Create methods.
		/// </summary>
		protected CoreGeometryBuilder(IntPtr handle) : base(handle) { }

		// Explicit static constructor to tell C# compiler
		// not to mark type as beforefieldinit
		static CoreGeometryBuilder()
		{
			// Because the static constructor is explicit, it runs before the first use of any
			// member of this type, so the runtime environment hook fires before the first native
			// call made from here.
			Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
		}

		protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
		{
			// Destruction is traced with HandleDestroyed instead of EndNativeCall, and the error
			// handle pointer comes from the caller, so this method leaves any error for the caller
			// to check.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_destroy", Handle);
			CoreRT_GeometryBuilder_destroy(this, errorHandle);
			InteropTrace.Log.HandleDestroyed(callId, Handle);
		}

		/// <summary>
		/// This type registers no callbacks, so there is nothing to release here.
		/// </summary>
		protected override void DisposeCallbacks() { }

		internal static unsafe CoreGeometryBuilder PrivateCreateFromHandle(IntPtr ptr)
		{
			// A zero handle maps to null, so a native call that returned no object yields null
			// rather than a wrapper around an invalid pointer.
			if (ptr == IntPtr.Zero)
			{
				return default;
			}

			// The raw pointer is used here because no wrapper exists yet to supply Handle.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getObjectType", ptr);
			IntPtr errorHandle;
			CoreGeometryBuilderType corebuilderType = CoreRT_GeometryBuilder_getObjectType(ptr, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
			// The error handle is checked before the switch, so the type value is only dispatched
			// on after that check.
			Interop.CheckError(errorHandle);

			// Each builder kind goes to its own subclass factory; for example a PolygonBuilder
			// handle becomes a CorePolygonBuilder. Any other value throws NotSupportedException
			// naming the type, rather than returning a base wrapper.
			return corebuilderType switch
			{
				CoreGeometryBuilderType.EnvelopeBuilder => CoreEnvelopeBuilder.PrivateCreateFromHandleInternal_CoreEnvelopeBuilder(ptr),
				CoreGeometryBuilderType.MultipointBuilder => CoreMultipointBuilder.PrivateCreateFromHandleInternal_CoreMultipointBuilder(ptr),
				CoreGeometryBuilderType.PointBuilder => CorePointBuilder.PrivateCreateFromHandleInternal_CorePointBuilder(ptr),
				CoreGeometryBuilderType.PolygonBuilder => CorePolygonBuilder.PrivateCreateFromHandleInternal_CorePolygonBuilder(ptr),
				CoreGeometryBuilderType.PolylineBuilder => CorePolylineBuilder.PrivateCreateFromHandleInternal_CorePolylineBuilder(ptr),
				_ => throw new NotSupportedException("Unable to create instance of CoreGeometryBuilder for ObjectType " + corebuilderType),
			};
		}

		public unsafe CoreEnvelope Extent
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getExtent", Handle);
				IntPtr errorHandle;
				nint result = CoreRT_GeometryBuilder_getExtent(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
				// The returned handle is wrapped before the error check, in the same order as the
				// other getters that return objects.
				CoreEnvelope returnResult = CoreEnvelope.PrivateCreateFromHandle(result);
				// GC.KeepAlive keeps this wrapper reachable until the native call has returned, so
				// it cannot be finalized and its handle destroyed while the native side is still
				// using it.
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		public unsafe bool HasCurves
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getHasCurves", Handle);
				IntPtr errorHandle;
				// The native flag comes back as a signed byte; any nonzero value, such as 1 or -1,
				// becomes true and only 0 becomes false. HasM, HasZ, IsEmpty and IsSketchValid
				// convert their flags the same way.
				bool returnResult = CoreRT_GeometryBuilder_getHasCurves(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		public unsafe bool HasM
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getHasM", Handle);
				IntPtr errorHandle;
				bool returnResult = CoreRT_GeometryBuilder_getHasM(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		public unsafe bool HasZ
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getHasZ", Handle);
				IntPtr errorHandle;
				bool returnResult = CoreRT_GeometryBuilder_getHasZ(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		public unsafe bool IsEmpty
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getIsEmpty", Handle);
				IntPtr errorHandle;
				bool returnResult = CoreRT_GeometryBuilder_getIsEmpty(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		public unsafe bool IsSketchValid
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getIsSketchValid", Handle);
				IntPtr errorHandle;
				bool returnResult = CoreRT_GeometryBuilder_getIsSketchValid(this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		/// <summary>
		/// Internal because the same native query drives the subclass choice in
		/// PrivateCreateFromHandle; here it runs on this instance's live handle.
		/// </summary>
		internal unsafe CoreGeometryBuilderType ObjectType
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getObjectType", Handle);
				IntPtr errorHandle;
				CoreGeometryBuilderType returnResult = CoreRT_GeometryBuilder_getObjectType(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		public unsafe CoreSpatialReference SpatialReference
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_getSpatialReference", Handle);
				IntPtr errorHandle;
				nint result = CoreRT_GeometryBuilder_getSpatialReference(this, &errorHandle);
				InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
				// The builder's spatial reference handle is wrapped as a CoreSpatialReference
				// before the error handle is checked.
				CoreSpatialReference returnResult = CoreSpatialReference.PrivateCreateFromHandle(result);
				GC.KeepAlive(this);
				Interop.CheckError(errorHandle);
				return returnResult;
			}
		}

		// Static factory methods

		public static unsafe CoreGeometryBuilder Create(CoreGeometry geometry)
		{
			// No instance exists yet, so the trace records a zero handle.
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_createFromGeometry", IntPtr.Zero);
			IntPtr errorHandle;
			nint result = CoreRT_GeometryBuilder_createFromGeometry(geometry, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
			// The new handle is wrapped as its concrete subclass; if the native side returned
			// zero, this is null at the point the error handle is checked.
			CoreGeometryBuilder returnResult = CoreGeometryBuilder.PrivateCreateFromHandle(result);
			// The source geometry is kept alive for the duration of the native call that reads it.
			GC.KeepAlive(geometry);
			Interop.CheckError(errorHandle);
			return returnResult;
		}

		public static unsafe CoreGeometryBuilder Create(CoreGeometryType geometryType, CoreSpatialReference spatialReference)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_createFromGeometryTypeAndSpatialReference", IntPtr.Zero);
			IntPtr errorHandle;
			nint result = CoreRT_GeometryBuilder_createFromGeometryTypeAndSpatialReference(geometryType, spatialReference, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
			CoreGeometryBuilder returnResult = CoreGeometryBuilder.PrivateCreateFromHandle(result);
			// Only the spatial reference needs GC.KeepAlive; the geometry type is an enum passed
			// by value.
			GC.KeepAlive(spatialReference);
			Interop.CheckError(errorHandle);
			return returnResult;
		}

		// Methods

		public unsafe void ReplaceGeometry(CoreGeometry geometry)
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_replaceGeometry", Handle);
			IntPtr errorHandle;
			// Both the builder and the new geometry are passed as native handles, so both are kept
			// alive until the call returns.
			CoreRT_GeometryBuilder_replaceGeometry(this, geometry, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(geometry);
			Interop.CheckError(errorHandle);
		}

		public unsafe CoreGeometry ToGeometry()
		{
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeometryBuilder_toGeometry", Handle);
			IntPtr errorHandle;
			nint result = CoreRT_GeometryBuilder_toGeometry(this, &errorHandle);
			InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
			// The result is wrapped through CoreGeometry.PrivateCreateFromHandle, so this returns
			// a geometry object rather than a builder.
			CoreGeometry returnResult = CoreGeometry.PrivateCreateFromHandle(result);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnResult;
		}
	}
}
