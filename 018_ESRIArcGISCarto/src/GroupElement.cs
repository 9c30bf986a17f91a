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
    /// `new GroupElement()` creates a GroupElementClass object, and the only members callers see
    /// are those of IElement.
    /// </summary>
    [ComImport, Guid("4E5AEB75-1818-45A2-AB6F-C402C4C2C9D8"), CoClass(typeof(GroupElementClass))]
    public interface GroupElement : IElement
    {
    }
}
