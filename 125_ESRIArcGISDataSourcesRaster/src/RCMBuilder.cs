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
    /// Declares RCMBuilder as a COM interface that adds nothing to IRasterBuilder2; through its
    /// CoClass attribute, new RCMBuilder() in C# creates an RCMBuilderClass object.
    /// </summary>
    [ComImport, Guid("12DB5B59-134D-4715-95C3-540BEF2EB2D5"), CoClass(typeof(RCMBuilderClass))]
    public interface RCMBuilder : IRasterBuilder2
    {
    }
}
