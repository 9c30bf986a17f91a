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
    /// Memberless COM interface; InterfaceIsIUnknown means a first member declared here would map
    /// to vtable slot three, right after the IUnknown methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("680A6CA0-5ECE-40AA-9EB5-2F51C02E3CDA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicsComposite
    {
    }
}
