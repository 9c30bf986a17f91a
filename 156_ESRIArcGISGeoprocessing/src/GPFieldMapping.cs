// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// COM interface carrying a CoClass attribute, so C# code may write new GPFieldMapping() and
    /// receive a GPFieldMappingClass instance typed as this interface.
    /// </summary>
    [ComImport, Guid("B0FBAEC3-994A-45E1-BDFA-A15BCBAA1A7F"), CoClass(typeof(GPFieldMappingClass))]
    public interface GPFieldMapping : IGPFieldMapping
    {
    }
}
