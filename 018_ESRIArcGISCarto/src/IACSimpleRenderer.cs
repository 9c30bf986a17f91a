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
    /// This interface exposes no methods. A cast to it checks whether the COM object supports this
    /// IID, and nothing else can be done through the reference.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6F8BF580-1B24-46D4-B2B1-419ACD68035F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACSimpleRenderer
    {
    }
}
