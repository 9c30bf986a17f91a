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
    /// This interface is memberless, so a cast to it only confirms that the object answers this
    /// GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ED96B4FF-7C77-4956-8756-FEE8E160D25B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILabelPlacementDescription
    {
    }
}
