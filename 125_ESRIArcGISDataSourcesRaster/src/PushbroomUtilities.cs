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
    /// Declares PushbroomUtilities as an empty COM interface over IPushbroomUtilities; the CoClass
    /// attribute lets C# callers write new PushbroomUtilities() and receive a
    /// PushbroomUtilitiesClass instance.
    /// </summary>
    [ComImport, Guid("7AA92267-BF39-4C5F-A1C1-857FEC00DC3F"), CoClass(typeof(PushbroomUtilitiesClass))]
    public interface PushbroomUtilities : IPushbroomUtilities
    {
    }
}
