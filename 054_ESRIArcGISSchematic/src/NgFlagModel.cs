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
    /// Writing new NgFlagModel() creates an NgFlagModelClass instance via COM. The object is
    /// returned as this interface, which adds nothing to the members it inherits from INgFlagModel.
    /// </summary>
    [ComImport, Guid("901F7A56-E7FC-432B-908E-497C9321908B"), CoClass(typeof(NgFlagModelClass))]
    public interface NgFlagModel : INgFlagModel
    {
    }
}
