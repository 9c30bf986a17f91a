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
    /// An IUnknown COM interface that declares nothing; managed code can type, pass and cast
    /// references to it, yet cannot call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("69F3843C-DB9A-42F8-AA0D-0FDC00BDA0A3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteCellContentElements
    {
    }
}
