namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Managed owner of one native grow-effect handle; each property reads or writes a flag on that
    /// native object, and releasing the wrapper destroys it.
    /// </summary>
    internal sealed class CoreGeometryEditorGrowEffect : RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase
    {
        #region core methods
        /// <summary>
        /// Returns the raw ArcGIS Maps SDK pointer to a KGeometryEditorGrowEffect object instance.
        /// </summary>
        /// <param name="outErrorHandle" dir="out">The handle for the returned error info in case of an error.</param>
        /// <returns>The created KGeometryEditorGrowEffect handle</returns>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorGrowEffect_create", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_GeometryEditorGrowEffect_create(nint* outErrorHandle);

        /// <summary>
        /// Destroy a KGeometryEditorGrowEffect object instance and all associated resources.
        /// </summary>
        /// <param name="outErrorHandle" dir="out">The handle for the returned error info in case of an error.</param>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorGrowEffect_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeometryEditorGrowEffect_destroy(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Gets a value indicating whether Apply To Mid Vertices is Enabled
        /// </summary>
        /// <param name="outErrorHandle" dir="out">The handle for the returned error info in case of an error.</param>
        /// <returns>The KBoolean value from the method call</returns>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorGrowEffect_getApplyToMidVertices", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GeometryEditorGrowEffect_getApplyToMidVertices(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Gets a value indicating whether Apply To Vertices is Enabled
        /// </summary>
        /// <param name="outErrorHandle" dir="out">The handle for the returned error info in case of an error.</param>
        /// <returns>The KBoolean value from the method call</returns>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorGrowEffect_getApplyToVertices", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_GeometryEditorGrowEffect_getApplyToVertices(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Sets a value indicating whether Apply To Mid Vertices is Enabled
        /// </summary>
        /// <param name="value">
        /// A true value means Apply To Mid Vertices is Enabled, while a false value means it is disabled.
        /// </param>
        /// <param name="outErrorHandle" dir="out">The handle for the returned error info in case of an error.</param>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorGrowEffect_setApplyToMidVertices", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeometryEditorGrowEffect_setApplyToMidVertices(nint thisHandle, sbyte value, nint* outErrorHandle);

        /// <summary>
        /// Sets a value indicating whether Apply To Vertices is Enabled
        /// </summary>
        /// <param name="value">
        /// A true value means Apply To Vertices is Enabled, while a false value means it is disabled.
        /// </param>
        /// <param name="outErrorHandle" dir="out">The handle for the returned error info in case of an error.</param>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeometryEditorGrowEffect_setApplyToVertices", ExactSpelling = true)]
        private static extern unsafe void CoreRT_GeometryEditorGrowEffect_setApplyToVertices(nint thisHandle, sbyte value, nint* outErrorHandle);
        #endregion

        #region constructors

        /// <summary>
        /// Only stores the handle; the public constructor chains here with zero and sets the real
        /// handle after the native create.
        /// </summary>
        private CoreGeometryEditorGrowEffect(nint handle) : base(handle) { }
        #endregion

/// <summary>
/// Releases the native object through the destroy entry point; the trace marks the handle as
/// destroyed once the call returns.
/// </summary>
protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeometryEditorGrowEffect_destroy), this.Handle);
CoreRT_GeometryEditorGrowEffect_destroy(this, errorInfoHandle);
InteropTrace.Log.HandleDestroyed(callId, Handle);
}
/// <summary>
/// Nothing to release here, since this effect registers no native callbacks.
/// </summary>
protected override void DisposeCallbacks() {
}
internal static CoreGeometryEditorGrowEffect? PrivateCreateFromHandle(nint handle)
{
CoreGeometryEditorGrowEffect? result = null;
// A zero handle means there is no native object, so callers get null rather than a wrapper around
// nothing.
if (handle != System.IntPtr.Zero)
{
result = new CoreGeometryEditorGrowEffect(handle);
}
return result;
}
/// <summary>
/// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero, so callers must
/// already know it is valid.
/// </summary>
internal static CoreGeometryEditorGrowEffect PrivateCreateFromHandleInternal_CoreGeometryEditorGrowEffect(nint handle)
{
return new CoreGeometryEditorGrowEffect(handle);
}
        /// <summary>
        /// Constructor: Creates a new instance of GeometryEditorGrowEffect.
        /// </summary>

        public unsafe CoreGeometryEditorGrowEffect() : this(System.IntPtr.Zero)
        {
nint result;
nint onError;
// Zero is passed as the trace handle because no native object exists until create returns.
long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeometryEditorGrowEffect_create), System.IntPtr.Zero);
result = CoreRT_GeometryEditorGrowEffect_create(&onError);
InteropTrace.Log.EndNativeCall(callId, result, onError);
SetHandle(result);
// The handle is stored before the error check so that Dispose can release whatever native object
// the failed create may have returned; only then is the native error raised as an exception.
if (onError != System.IntPtr.Zero) { Dispose(); }
Interop.CheckError(onError);
        }        
        #region properties
        /// <summary>
        /// Gets or sets a value indicating whether Apply To Mid Vertices is Enabled
        /// </summary>
        /// <returns>
        /// A true value means Apply To Mid Vertices is Enabled, while a false value means it is disabled.
        /// </returns>
        public unsafe bool ApplyToMidVertices
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeometryEditorGrowEffect_getApplyToMidVertices), this.Handle);
                // The native side returns an sbyte; any nonzero value counts as true, not just 1.
                var result = CoreRT_GeometryEditorGrowEffect_getApplyToMidVertices(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
              // Keeps this wrapper reachable until the native call has returned, so it cannot be
              // finalized and its handle destroyed while the native side is still using it.
              System.GC.KeepAlive(this);
              // The error is checked only after tracing and KeepAlive, so the trace records the
              // call's end even when an exception follows.
              Interop.CheckError(errorHandle);
              return result;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeometryEditorGrowEffect_setApplyToMidVertices), this.Handle);
                // Convert.ToSByte maps true to 1 and false to 0, the form the native setter takes.
                CoreRT_GeometryEditorGrowEffect_setApplyToMidVertices(this, System.Convert.ToSByte(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether Apply To Vertices is Enabled
        /// </summary>
        /// <returns>
        /// A true value means Apply To Vertices is Enabled, while a false value means it is disabled.
        /// </returns>
        public unsafe bool ApplyToVertices
        {
            get
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeometryEditorGrowEffect_getApplyToVertices), this.Handle);
                // Same mapping as the mid-vertex getter: any nonzero byte reads as true.
                var result = CoreRT_GeometryEditorGrowEffect_getApplyToVertices(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
              // Same reason as in the mid-vertex getter: the wrapper must outlive the native call.
              System.GC.KeepAlive(this);
              Interop.CheckError(errorHandle);
              return result;
            }
            set
            {
                nint errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_GeometryEditorGrowEffect_setApplyToVertices), this.Handle);
                CoreRT_GeometryEditorGrowEffect_setApplyToVertices(this, System.Convert.ToSByte(value), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps the wrapper alive until the native setter has finished with the handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
            }
        }
        #endregion
    }
}
