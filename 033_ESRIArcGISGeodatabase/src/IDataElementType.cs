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
    /// Declares no members, so code can only cast an object to it, which asks for the Guid above,
    /// or pass it as an argument.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0459936C-D395-41FC-ADDF-E73814260B8D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataElementType
    {
    }
}
