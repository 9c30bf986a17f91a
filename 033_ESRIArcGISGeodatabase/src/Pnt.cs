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
    /// Adds no members to IPnt; through the CoClass attribute, writing new Pnt() creates a PntClass
    /// COM object and returns it typed as Pnt.
    /// </summary>
    [ComImport, Guid("3726E838-CB10-4449-ADFB-B7AAFADCFDAA"), CoClass(typeof(PntClass))]
    public interface Pnt : IPnt
    {
    }
}
