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
    /// Declares a memberless IUnknown-based COM interface. A cast to it runs QueryInterface with
    /// this GUID and throws InvalidCastException when the object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("80099FC2-9A79-4E28-A97C-350EC1654AC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditTemplateManager
    {
    }
}
