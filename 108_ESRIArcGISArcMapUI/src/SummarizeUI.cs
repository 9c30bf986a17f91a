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
    /// Because of the CoClass attribute, new SummarizeUI() creates a SummarizeUIClass instance, and
    /// the reference exposes the ISummarizeUI members it inherits.
    /// </summary>
    [ComImport, Guid("EAF5ED67-CC22-4B11-8681-1D4E865040B4"), CoClass(typeof(SummarizeUIClass))]
    public interface SummarizeUI : ISummarizeUI
    {
    }
}
