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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("354B23E3-71D4-459E-A97C-95344FFF76E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceRowConfig
    {
    }
}
