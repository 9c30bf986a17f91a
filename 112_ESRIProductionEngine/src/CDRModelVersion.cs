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
    /// new CDRModelVersion() yields a CDRModelVersionClass COM object through CoClass, reached only
    /// through the ICDBObject members.
    /// </summary>
    [ComImport, Guid("5D5E8D47-4861-4451-8215-4F90D51020E4"), CoClass(typeof(CDRModelVersionClass))]
    public interface CDRModelVersion : ICDBObject
    {
    }
}
