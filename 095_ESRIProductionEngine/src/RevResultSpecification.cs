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
    /// COM interface that adds nothing to IRevResultSpecification; its CoClass attribute makes new
    /// RevResultSpecification() create RevResultSpecificationClass.
    /// </summary>
    [ComImport, Guid("708AC685-7C45-40C2-B6C3-DD2702091A1E"), CoClass(typeof(RevResultSpecificationClass))]
    public interface RevResultSpecification : IRevResultSpecification
    {
    }
}
