// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Having no members, it gives callers a type to cast to and test with QueryInterface, but no
    /// vtable slots of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D24472DA-8FFC-42C5-952D-DB17B43125D0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IHighlightSuppressionRenderer
    {
    }
}
