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
    /// COM interface tied by CoClass to ObjectClassNameClass, so new builds that object; IName
    /// provides all of its members.
    /// </summary>
    [ComImport, Guid("C565073E-C0F6-4256-B694-CDB55E6F6FAA"), CoClass(typeof(ObjectClassNameClass))]
    public interface ObjectClassName : IName
    {
    }
}
