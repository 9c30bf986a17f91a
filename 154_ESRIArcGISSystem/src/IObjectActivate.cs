// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares no members, so casting a COM object to it only queries for this GUID and exposes no
    /// callable method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E8A918A-4330-4226-B480-413C737F2BF2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IObjectActivate
    {
    }
}
