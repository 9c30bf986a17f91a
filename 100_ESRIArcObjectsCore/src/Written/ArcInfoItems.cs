// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5BB90FA2-D013-11D2-B0DC-0000F8780820")]
    [CoClass(typeof(ArcInfoItemsClass))]
    public interface ArcInfoItems : IArcInfoItems
    {
    }
}
