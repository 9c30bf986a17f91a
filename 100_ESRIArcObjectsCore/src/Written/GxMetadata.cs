// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("159AA449-DBF4-11D2-9F92-00C04F8ED211")]
    [CoClass(typeof(GxMetadataClass))]
    public interface GxMetadata : IGxFile
    {
    }
}
