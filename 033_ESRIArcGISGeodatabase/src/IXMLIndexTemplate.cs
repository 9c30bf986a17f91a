// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares IXMLIndexTemplate as an IUnknown-based, automation-compatible interface without
    /// members. It serves as a type for casting or passing objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2AD06FF7-C3E9-4B00-B9B4-681D1812FA5B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLIndexTemplate
    {
    }
}
