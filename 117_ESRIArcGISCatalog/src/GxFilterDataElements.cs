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
    /// Extends IGxFilterDataElements rather than IGxObjectFilter directly; CoClass makes new
    /// GxFilterDataElements() create a GxFilterDataElementsClass through COM, which callers use
    /// through the inherited members.
    /// </summary>
    [ComImport, Guid("710514CD-8A44-4EE7-8D98-4FA651F0CAFC"), CoClass(typeof(GxFilterDataElementsClass))]
    public interface GxFilterDataElements : IGxFilterDataElements
    {
    }
}
