// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("519DBF3E-67BD-4243-8EF5-F98DF19862A2")]
    [CoClass(typeof(IMSConnectionClass))]
    public interface IMSConnection : IGxObject
    {
    }
}
