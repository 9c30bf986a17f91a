/*
 * Wraps a native facility layer definition, which holds a layer id and three field names, in a
 * managed class that owns the native handle. Instances come from the four-string constructor, from
 * FromJSON, or from an existing handle through the factory methods. The property getters and
 * ToJSON then read values back from the native object. Each native call runs in the same order:
 * open a trace entry, call the export with an out error slot, close the trace entry, keep the
 * wrapper alive, then check the error. PrivateDestroyHandle is the override through which the
 * native object is destroyed.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreFacilityLayerDefinition : CoreWrapperBase, ICoreJSONSerializable
{
    /// <summary>
    /// Source-generated P/Invoke entry points into the native runtime library. Each one takes the
    /// native handle first and writes any failure into the trailing error pointer, which the
    /// managed caller checks afterwards.
    /// </summary>
    [System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_FacilityLayerDefinition_destroy(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreInteropString CoreRT_FacilityLayerDefinition_getFacilityIdField(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreInteropString CoreRT_FacilityLayerDefinition_getLayerId(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreInteropString CoreRT_FacilityLayerDefinition_getNameField(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreInteropString CoreRT_FacilityLayerDefinition_getSiteIdField(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Backs the obsolete UnknownJSON property and returns a handle that the property wraps as
        /// a CoreDictionary.
        /// </summary>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_FacilityLayerDefinition_getUnknownJSON(nint thisHandle, nint* outErrorHandle);

        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_FacilityLayerDefinition_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);

	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial CoreInteropString CoreRT_FacilityLayerDefinition_toJSON(nint thisHandle, nint* outErrorHandle);
	/// <summary>
	/// The four strings are marshalled as UTF-8. The export returns a brand-new native handle, so
	/// no existing object handle is passed in.
	/// </summary>
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_FacilityLayerDefinition_createWithProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string layerId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string facilityIdField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string nameField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string siteIdField, nint* outErrorHandle);
	/// <summary>
	/// The JSON is parsed on the native side, and the new handle comes back as the return value for
	/// FromJSON to wrap.
	/// </summary>
	[System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
	private static unsafe partial nint CoreRT_FacilityLayerDefinition_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);




	/// <summary>
	/// Private, so wrappers come only from the public constructor, FromJSON or the factory methods
	/// below. The handle is passed straight to the base class.
	/// </summary>
	private CoreFacilityLayerDefinition(System.IntPtr handle) : base(handle)
	{
	}

	/// <summary>
	/// Destroys the native object and then logs the handle as destroyed. The error pointer comes
	/// from the caller, so this method does not check it.
	/// </summary>
	protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
                {
                    System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_destroy",this.Handle);
                    CoreRT_FacilityLayerDefinition_destroy(this, errorInfoHandle);
                    InteropTrace.Log.HandleDestroyed(callId, this.Handle);
                }

/// <summary>
/// Left empty because this type registers no native callbacks.
/// </summary>
protected override void DisposeCallbacks()
		{
		}
		
		
		/// <summary>
		/// Maps a zero handle to null, so a native "no object" result reaches callers as a null
		/// reference rather than as a wrapper around nothing.
		/// </summary>
		internal static CoreFacilityLayerDefinition PrivateCreateFromHandle(System.IntPtr handle)
		{
			CoreFacilityLayerDefinition retObj = null;
			if (handle != System.IntPtr.Zero)
			{
				retObj = new CoreFacilityLayerDefinition(handle);
			}
			return retObj;
		}
		
		/// <summary>
		/// Wraps the handle without the zero check that PrivateCreateFromHandle performs.
		/// </summary>
		internal static CoreFacilityLayerDefinition PrivateCreateFromHandleInternal_CoreFacilityLayerDefinition(System.IntPtr handle)
		{
			return new CoreFacilityLayerDefinition(handle);
		}
/// <summary>
/// Chains to the private constructor with a zero handle, so the wrapper exists before the native
/// object does. The real handle is attached afterwards with SetHandle.
/// </summary>
public unsafe CoreFacilityLayerDefinition(string layerId, string facilityIdField, string nameField, string siteIdField) : this(System.IntPtr.Zero)
{
	nint __retVal;
	nint __error_native;
	// Zero is traced as the handle because no native object exists yet.
	System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_createWithProperties", System.IntPtr.Zero);
	__retVal = CoreRT_FacilityLayerDefinition_createWithProperties(Interop.PassStringToCore(layerId), Interop.PassStringToCore(facilityIdField), Interop.PassStringToCore(nameField), Interop.PassStringToCore(siteIdField), &__error_native);
	InteropTrace.Log.EndNativeCall(callId, __retVal, __error_native);
    // The returned handle is stored before the error check. If the native call reported an error,
    // the half-built wrapper is disposed first, and only then is the error checked.
    SetHandle(__retVal);
    if(__error_native != System.IntPtr.Zero) Dispose();
    
	Interop.CheckError(__error_native);
}

public unsafe string FacilityIdField
{
	get
	{
		nint __error_native;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_getFacilityIdField",this.Handle);
		// The native string result is converted to a managed string before the error is examined.
		string __retVal = Interop.ConvertString(CoreRT_FacilityLayerDefinition_getFacilityIdField(this, &__error_native));
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error_native);

		// Keeps this wrapper reachable until the native call has returned, so the garbage
		// collector cannot collect it while native code is still using its handle.
		System.GC.KeepAlive(this);
		// The error is checked only after the trace entry is closed, so failing calls are traced
		// as well.
		Interop.CheckError(__error_native);

		return __retVal;
	}
}
public unsafe string LayerId
{
	get
	{
		nint __error_native;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_getLayerId",this.Handle);
		// Same sequence as FacilityIdField: convert, close the trace, keep alive, then check the
		// error.
		string __retVal = Interop.ConvertString(CoreRT_FacilityLayerDefinition_getLayerId(this, &__error_native));
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error_native);

		System.GC.KeepAlive(this);
		Interop.CheckError(__error_native);

		return __retVal;
	}
}
public unsafe string NameField
{
	get
	{
		nint __error_native;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_getNameField",this.Handle);
		// Same sequence as FacilityIdField, applied to the name field.
		string __retVal = Interop.ConvertString(CoreRT_FacilityLayerDefinition_getNameField(this, &__error_native));
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error_native);

		System.GC.KeepAlive(this);
		Interop.CheckError(__error_native);

		return __retVal;
	}
}
public unsafe string SiteIdField
{
	get
	{
		nint __error_native;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_getSiteIdField",this.Handle);
		// Same sequence as FacilityIdField, applied to the site id field.
		string __retVal = Interop.ConvertString(CoreRT_FacilityLayerDefinition_getSiteIdField(this, &__error_native));
		InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error_native);

		System.GC.KeepAlive(this);
		Interop.CheckError(__error_native);

		return __retVal;
	}
}
        /// <summary>200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data</summary>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
public unsafe CoreDictionary UnknownJSON
{
	get
	{
		nint __error_native;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_getUnknownJSON",this.Handle);
		nint __retVal = CoreRT_FacilityLayerDefinition_getUnknownJSON(this, &__error_native);
		InteropTrace.Log.EndNativeCall(callId, __retVal, __error_native);
		// The returned handle is wrapped as a CoreDictionary before the error is checked.
		CoreDictionary __value = CoreDictionary.PrivateCreateFromHandle(__retVal);
		System.GC.KeepAlive(this);
		Interop.CheckError(__error_native);

		return __value;
	}
}
        /// <summary>200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data</summary>
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
public unsafe CoreDictionary UnsupportedJSON
{
	get
	{
		nint __error_native;

		System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_getUnsupportedJSON",this.Handle);
		nint __retVal = CoreRT_FacilityLayerDefinition_getUnsupportedJSON(this, &__error_native);
		InteropTrace.Log.EndNativeCall(callId, __retVal, __error_native);
		// Same wrapping and ordering as UnknownJSON, using the unsupported-JSON export.
		CoreDictionary __value = CoreDictionary.PrivateCreateFromHandle(__retVal);
		System.GC.KeepAlive(this);
		Interop.CheckError(__error_native);

		return __value;
	}
}
/// <summary>
/// Static because it creates a new object. If the parser returns a zero handle,
/// PrivateCreateFromHandle yields null, and any reported error is then checked.
/// </summary>
public static unsafe CoreFacilityLayerDefinition FromJSON(string json)
{
	nint __error_native;
	System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_fromJSON", System.IntPtr.Zero);
	nint __retVal = CoreRT_FacilityLayerDefinition_fromJSON(Interop.PassStringToCore(json), &__error_native);
	InteropTrace.Log.EndNativeCall(callId, __retVal, __error_native);
	// The wrapper is built before CheckError runs.
	var retVal = PrivateCreateFromHandle(__retVal);
	Interop.CheckError(__error_native);

	return retVal;
}

/// <summary>
/// Serializes the whole native object to a JSON string, using the same trace, keep-alive and
/// error-check order as the getters.
/// </summary>
public unsafe string ToJSON()
{
	nint __error_native;

	System.Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_FacilityLayerDefinition_toJSON",this.Handle);
	string __retVal = Interop.ConvertString(CoreRT_FacilityLayerDefinition_toJSON(this, &__error_native));
	InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __error_native);

	System.GC.KeepAlive(this);
	Interop.CheckError(__error_native);

	return __retVal;
}
}
