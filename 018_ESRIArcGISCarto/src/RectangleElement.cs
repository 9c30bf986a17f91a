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
    /// Typed as an IElement, so new RectangleElement() creates RectangleElementClass via CoClass
    /// and offers only the element members.
    /// </summary>
    [ComImport, Guid("A844F8B8-D5AC-44BB-A467-31B22DEA9A55"), CoClass(typeof(RectangleElementClass))]
    public interface RectangleElement : IElement
    {
    }
}
