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
    /// CoClass-linked interface: new RevCheckParamsHelper() creates a RevCheckParamsHelperClass.
    /// </summary>
    [ComImport, Guid("8A5D6BB3-9C30-4771-9CE7-8D5F179B9A17"), CoClass(typeof(RevCheckParamsHelperClass))]
    public interface RevCheckParamsHelper : IRevCheckParamsHelper
    {
    }
}
