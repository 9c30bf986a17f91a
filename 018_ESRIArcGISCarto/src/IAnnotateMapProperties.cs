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
    /// An empty FOleAutomation interface; the Guid attribute is the IID requested on each cast, so
    /// changing it makes casts of existing objects throw InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78222784-C7A4-475F-A125-178D7E904463"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAnnotateMapProperties
    {
    }
}
