// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("206B036E-A419-11D2-A08A-0000F8775BF9")]
    [CoClass(typeof(DataConnectionCallbackClass))]
    public interface DataConnectionCallback : IDataConnectionCallback
    {
    }
}
