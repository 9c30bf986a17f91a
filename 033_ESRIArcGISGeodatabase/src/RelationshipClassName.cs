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
    /// Only IName's members are available through it; the CoClass attribute turns `new
    /// RelationshipClassName()` into creation of a RelationshipClassNameClass object.
    /// </summary>
    [ComImport, Guid("290372EB-62A0-4F10-B86D-D2DCC64A2481"), CoClass(typeof(RelationshipClassNameClass))]
    public interface RelationshipClassName : IName
    {
    }
}
