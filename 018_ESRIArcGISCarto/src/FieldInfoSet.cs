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
    /// `new FieldInfoSet()` creates a FieldInfoSetClass object through the CoClass attribute, and
    /// the only members it exposes to callers are those of IFieldInfoSet.
    /// </summary>
    [ComImport, Guid("EA554601-2BEA-4382-A5C9-AF1C833C0AFB"), CoClass(typeof(FieldInfoSetClass))]
    public interface FieldInfoSet : IFieldInfoSet
    {
    }
}
