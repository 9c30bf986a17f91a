// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Because of the CoClass attribute, new TableProperties() creates a TablePropertiesClass
    /// instance, and the reference exposes the ITableProperties members it inherits.
    /// </summary>
    [ComImport, Guid("9E02AD01-0A09-46BC-B442-A4435BBECEA5"), CoClass(typeof(TablePropertiesClass))]
    public interface TableProperties : ITableProperties
    {
    }
}
