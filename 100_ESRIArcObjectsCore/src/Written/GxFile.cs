// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BDBBB410-D0B2-11D1-AED9-080009EC734B")]
    [CoClass(typeof(GxFileClass))]
    public interface GxFile : IGxFile
    {
    }
}
