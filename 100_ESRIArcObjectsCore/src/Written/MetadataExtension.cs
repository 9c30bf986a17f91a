// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("055B2B99-F2C9-11d2-9FC1-00C04F8ED211")]
    [CoClass(typeof(MetadataExtensionClass))]
    public interface MetadataExtension : IExtension
    {
    }
}
