// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D8AD0BCC-B71B-459B-87F3-D8AED7629168")]
    [CoClass(typeof(IMSConnectionsFolderClass))]
    public interface IMSConnectionsFolder : IGxObject
    {
    }
}
