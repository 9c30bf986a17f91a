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
    /// Empty COM interface over IGxDatabaseExtensions; because of the CoClass attribute, writing
    /// new GxDatabaseExtensions() in C# creates a GxDatabaseExtensionsClass through COM.
    /// </summary>
    [ComImport, Guid("7E46AA77-0283-4C8A-A7E6-3B8A0F267025"), CoClass(typeof(GxDatabaseExtensionsClass))]
    public interface GxDatabaseExtensions : IGxDatabaseExtensions
    {
    }
}
