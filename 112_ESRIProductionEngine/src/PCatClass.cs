// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Because of the CoClass attribute, new PCatClass() compiles to creating PCatClassClass, and
    /// the result is used only through the inherited ICDBObject members.
    /// </summary>
    [ComImport, Guid("FD15B6F1-124C-4407-9E6B-E9A7BB95B4B3"), CoClass(typeof(PCatClassClass))]
    public interface PCatClass : ICDBObject
    {
    }
}
