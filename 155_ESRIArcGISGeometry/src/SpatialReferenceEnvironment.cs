// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Lets callers write new SpatialReferenceEnvironment(), which the CoClass attribute maps to
    /// creating the SpatialReferenceEnvironmentClass COM object.
    /// </summary>
    [ComImport, Guid("2C646338-D53B-411A-8A72-A0A68FAC752F"), CoClass(typeof(SpatialReferenceEnvironmentClass))]
    public interface SpatialReferenceEnvironment : ISpatialReferenceFactory
    {
    }
}
