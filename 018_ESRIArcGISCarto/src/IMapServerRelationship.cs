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
    /// Declares nothing to call; casting to it makes the runtime call QueryInterface for this Guid,
    /// and a refusal shows up as InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("14731CC2-1BD3-4B7D-815C-DDFD15730F27"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerRelationship
    {
    }
}
