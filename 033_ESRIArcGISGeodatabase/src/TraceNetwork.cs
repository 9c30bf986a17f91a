// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Empty COM interface whose CoClass attribute lets C# code write new TraceNetwork() to create
    /// the coclass, with all its callable members coming from IDataset.
    /// </summary>
    [ComImport, Guid("1B52A7A9-B212-4A3B-8E5A-8A537E1834F2"), CoClass(typeof(TraceNetworkClass))]
    public interface TraceNetwork : IDataset
    {
    }
}
