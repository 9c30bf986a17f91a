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
    /// Because of the CoClass attribute, new TableDockWindow() creates a TableDockWindowClass
    /// instance, and callers use the IDockableWindowDef members it inherits.
    /// </summary>
    [ComImport, Guid("31A504B9-74E6-4E21-83AA-51A5C3CDCE21"), CoClass(typeof(TableDockWindowClass))]
    public interface TableDockWindow : IDockableWindowDef
    {
    }
}
