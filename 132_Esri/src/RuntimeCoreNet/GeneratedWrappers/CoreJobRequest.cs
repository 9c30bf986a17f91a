namespace RuntimeCoreNet.GeneratedWrappers;

// This is a generated file. Do not modify directly.

//=============================================================================
internal sealed class CoreJobRequest : CoreRequest
{
	// Prevents construction
	private CoreJobRequest(System.IntPtr handle) : base(handle)
	{
	}

	// Internal create-from-handle method
	internal static CoreJobRequest PrivateCreateFromHandle(System.IntPtr handle)
	{
		CoreJobRequest result = null;
		// A zero handle yields null. A non-zero handle is wrapped without any native call.
		if (handle != System.IntPtr.Zero)
		{
			result = new CoreJobRequest(handle);
		}
		return (result);
	}

	// NOTE: This is a non-nullable variant of the create-from-handle method.
	// It is required to call functions that return non-nullable handles
	// for native types that may be treated as nullable elsewhere.
	internal static CoreJobRequest PrivateCreateFromHandleInternal_CoreJobRequest(System.IntPtr handle)
	{
		// Unlike the method above, this has no zero check, so a zero handle still produces a
		// wrapper.
		return (new CoreJobRequest(handle));
	}
}
