/*
 * Converts between System.Guid and the core GUID wrapper through the GUID's text form.
 */
using System;

namespace Esri.ArcGISRuntime.Internal
{
	internal static class CoreGuidExtensions
    {
	    public static RuntimeCoreNet.GeneratedWrappers.CoreGUID ToCoreGuid(this Guid guid)
	    {
            return new RuntimeCoreNet.GeneratedWrappers.CoreGUID(guid.ToString());
	    }

	    public static Guid ToGuid(this RuntimeCoreNet.GeneratedWrappers.CoreGUID coreGuid)
	    {
		    if (Guid.TryParse(coreGuid.ToCoreString(), out Guid value))
		    {
			    return value;
		    }
		    // Core text that Guid.TryParse rejects raises NotSupportedException.
		    throw new NotSupportedException();
	    }
    }
}
