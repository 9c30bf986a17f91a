// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// No members declared; a cast from a COM object performs QueryInterface with this GUID and
    /// only confirms support for the interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C19A54E2-7471-40F1-BB34-F5271CCE9C15"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataClassificationDef
    {
    }
}
