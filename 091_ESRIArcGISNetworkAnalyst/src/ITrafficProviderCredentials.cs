// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Marks objects by the COM interface ID above. It declares no members, so a cast to it only
    /// checks whether the object supports the interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3E52693E-1644-4C5F-AC62-C9C72FF25159"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrafficProviderCredentials
    {
    }
}
