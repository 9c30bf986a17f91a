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
    /// An IUnknown-based COM interface with no members: a cast to it succeeds only if the object
    /// reports support for this ID through QueryInterface, and offers nothing to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DD023405-BD10-417B-8A17-1290A6F9ADF1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INACandidateFieldMap
    {
    }
}
