// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Gives IRasterBuilder a constructible COM-imported face. Writing new Sentinel3Builder()
    /// yields a Sentinel3BuilderClass object through the CoClass attribute, and no members are
    /// declared here.
    /// </summary>
    [ComImport, Guid("68DF88AD-4574-43D2-A8BC-AEB121D9F319"), CoClass(typeof(Sentinel3BuilderClass))]
    public interface Sentinel3Builder : IRasterBuilder
    {
    }
}
