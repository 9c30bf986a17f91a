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
    /// new DERelationshipClassType() creates DERelationshipClassTypeClass through the CoClass
    /// attribute; the empty body leaves IDERelationshipClassType as the interface's whole member
    /// set.
    /// </summary>
    [ComImport, Guid("5A511A67-4B80-48A6-9BCF-0DD47B6FBC80"), CoClass(typeof(DERelationshipClassTypeClass))]
    public interface DERelationshipClassType : IDERelationshipClassType
    {
    }
}
