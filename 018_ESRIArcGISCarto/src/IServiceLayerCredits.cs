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
    /// With no members this interface only carries identity: casting a COM object to it queries for
    /// this GUID and throws InvalidCastException if the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8E316F9A-DBF3-47EB-9BE6-518E954B0422"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServiceLayerCredits
    {
    }
}
