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
    /// The Guid attribute must equal the native IID exactly. A cast sends that value to
    /// QueryInterface, and any mismatch makes the cast throw.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C2568EC0-CB3E-454C-8879-7D65EF2BD19A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerDrawingDescription
    {
    }
}
