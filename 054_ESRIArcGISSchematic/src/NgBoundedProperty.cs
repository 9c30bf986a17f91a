// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// CoClass lets callers write new NgBoundedProperty() and get an NgBoundedPropertyClass
    /// instance. It adds no members beyond INgBoundedProperty.
    /// </summary>
    [ComImport, Guid("245F8D46-6406-4F90-8FA1-C04DB6B2A6A0"), CoClass(typeof(NgBoundedPropertyClass))]
    public interface NgBoundedProperty : INgBoundedProperty
    {
    }
}
