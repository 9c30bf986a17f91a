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
    /// Declares a separate member-less COM interface with its own GUID. It does not derive from
    /// IMapBarriers, so a cast to one says nothing about the other.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("694B37DF-20C6-4512-9D14-69DB120AF3E0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapBarriers2
    {
    }
}
