// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares no members, so code can only cast a COM object to this type or pass it along; the
    /// cast runs QueryInterface with the Guid above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A4F89379-D904-4BFA-AAEA-7D12E924B19F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEMapServerType
    {
    }
}
