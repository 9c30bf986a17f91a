// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// IUnknown-based with no members, so only its IID is used when casting to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("337947BD-FAEC-446D-B119-88E8D0E920AE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceSummary
    {
    }
}
