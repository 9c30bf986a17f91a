// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("85946D27-CF79-4088-8236-EA7B15038CA4")]
    [CoClass(typeof(NewIMSConnectionClass))]
    public interface NewIMSConnection : IGxObject
    {
    }
}
