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
    /// Declares a COM interface that has no members of its own. Obtaining it from a COM object is a
    /// QueryInterface for this GUID and throws InvalidCastException when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8AE0F570-74C1-498E-B414-4B25CD9B4045"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDisplayExpressionProperties
    {
    }
}
