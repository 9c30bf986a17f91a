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
    /// Empty interface over IGxObjectFilter; new GxFilterWCSCoverage() creates a
    /// GxFilterWCSCoverageClass through COM, as its CoClass attribute directs, for use in filter
    /// checks.
    /// </summary>
    [ComImport, Guid("E3BF97F0-CD71-4F24-882E-956D269B8B31"), CoClass(typeof(GxFilterWCSCoverageClass))]
    public interface GxFilterWCSCoverage : IGxObjectFilter
    {
    }
}
