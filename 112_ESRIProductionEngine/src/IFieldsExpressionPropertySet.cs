// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A COM interface identity with no members: references can be passed through interop and cast
    /// to it, yet nothing can be invoked through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3F5C5A25-F157-4E0A-850A-85B0EB35B198"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFieldsExpressionPropertySet
    {
    }
}
