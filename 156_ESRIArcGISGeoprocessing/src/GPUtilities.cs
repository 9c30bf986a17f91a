// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// COM interface with a CoClass attribute, so new GPUtilities() in C# creates a
    /// GPUtilitiesClass and exposes it through IGPUtilities.
    /// </summary>
    [ComImport, Guid("337DBE7D-3D7C-4ED1-8424-0E3ABEE0C045"), CoClass(typeof(GPUtilitiesClass))]
    public interface GPUtilities : IGPUtilities
    {
    }
}
