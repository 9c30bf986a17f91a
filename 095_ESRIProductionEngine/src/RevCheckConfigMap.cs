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
    /// CoClass-linked interface: new RevCheckConfigMap() creates a RevCheckConfigMapClass.
    /// </summary>
    [ComImport, Guid("C5854BC2-65F6-4F1F-BBB5-2352F4193237"), CoClass(typeof(RevCheckConfigMapClass))]
    public interface RevCheckConfigMap : IRevCheckConfigMap
    {
    }
}
