// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("061BDED2-1486-11D4-9FEC-00C04F6BC78E")]
    [CoClass(typeof(RowIdentifyObjectClass))]
    public interface RowIdentifyObject : IRowIdentifyObject
    {
    }
}
