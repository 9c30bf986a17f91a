// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Adds no members to IGxObjectFilter. Because of the CoClass link, C# code can write new
    /// GxFilterWMSConnection() and get a GxFilterWMSConnectionClass instance through COM.
    /// </summary>
    [ComImport, Guid("E30E836C-5144-454F-8A5B-3B4D1D27C9DF"), CoClass(typeof(GxFilterWMSConnectionClass))]
    public interface GxFilterWMSConnection : IGxObjectFilter
    {
    }
}
