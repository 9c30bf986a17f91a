// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("C5615A8E-40FE-49D1-A403-B386AF88F6F2")]
    [CoClass(typeof(TopologyLayerContextMenuClass))]
    public interface TopologyLayerContextMenu : IMenuDef
    {
    }
}
