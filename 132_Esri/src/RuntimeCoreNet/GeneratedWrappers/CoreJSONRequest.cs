namespace RuntimeCoreNet.GeneratedWrappers;

// This is a generated file. Do not modify directly.

//=============================================================================
internal sealed class CoreJSONRequest : CoreRequest
{
	// Prevents construction
	private CoreJSONRequest(System.IntPtr handle) : base(handle)
	{
	}

	// Internal create-from-handle method
	internal static CoreJSONRequest PrivateCreateFromHandle(System.IntPtr handle)
	{
		CoreJSONRequest result = null;
		// A zero handle yields null, so an absent native request never gets a wrapper here.
		if (handle != System.IntPtr.Zero)
		{
			result = new CoreJSONRequest(handle);
		}
		return (result);
	}

	// NOTE: This is a non-nullable variant of the create-from-handle method.
	// It is required to call functions that return non-nullable handles
	// for native types that may be treated as nullable elsewhere.
	internal static CoreJSONRequest PrivateCreateFromHandleInternal_CoreJSONRequest(System.IntPtr handle)
	{
		// There is no zero check, so a zero handle gives a wrapper rather than null.
		return (new CoreJSONRequest(handle));
	}
}
