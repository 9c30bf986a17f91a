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
    /// CoClass-linked interface: new RevFeatureClassResource() creates a
    /// RevFeatureClassResourceClass typed as IRevResource.
    /// </summary>
    [ComImport, Guid("DB9CED04-58FE-4EE5-9430-30F160CAB601"), CoClass(typeof(RevFeatureClassResourceClass))]
    public interface RevFeatureClassResource : IRevResource
    {
    }
}
