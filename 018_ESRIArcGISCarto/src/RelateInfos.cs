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
    /// Empty body: IRelateInfos supplies every member, and CoClass makes new RelateInfos() build a
    /// RelateInfosClass object.
    /// </summary>
    [ComImport, Guid("17F7780A-06CB-4E7D-8519-910DA9E36E83"), CoClass(typeof(RelateInfosClass))]
    public interface RelateInfos : IRelateInfos
    {
    }
}
