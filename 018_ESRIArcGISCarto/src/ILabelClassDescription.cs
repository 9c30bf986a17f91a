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
    /// Serves as a type tag for a COM object. A cast to it performs QueryInterface for this IID and
    /// succeeds only when the object implements that IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("262CBB74-0F44-4FB5-BB51-6A513C3E24F8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILabelClassDescription
    {
    }
}
