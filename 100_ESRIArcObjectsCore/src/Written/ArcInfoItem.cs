// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5BB90FA1-D013-11D2-B0DC-0000F8780820")]
    [CoClass(typeof(ArcInfoItemClass))]
    public interface ArcInfoItem : IArcInfoItem
    {
    }
}
