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
    /// Creatable interface over ILabelStyle. The CoClass attribute makes `new LabelStyle()` return
    /// a LabelStyleClass object with no extra members.
    /// </summary>
    [ComImport, Guid("BFD49DE2-8516-4B1A-BFB4-84673D7F9309"), CoClass(typeof(LabelStyleClass))]
    public interface LabelStyle : ILabelStyle
    {
    }
}
