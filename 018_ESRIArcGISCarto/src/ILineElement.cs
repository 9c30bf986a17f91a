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
    /// Maps a COM interface GUID to a managed type without callable members. An object passes a
    /// cast to it only if its QueryInterface accepts this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("18B6278B-EBC3-4F79-8259-517C69393ED9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILineElement
    {
    }
}
