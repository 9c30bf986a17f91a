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
    /// Identity-only interop interface: casting a COM object to it calls QueryInterface with this
    /// GUID and throws InvalidCastException when the object declines.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78E8F75E-9E3C-4344-94BD-AC01C8FA973D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicsContainerProperty
    {
    }
}
