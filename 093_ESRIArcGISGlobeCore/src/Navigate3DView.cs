// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// `new Navigate3DView()` creates Navigate3DViewClass through CoClass and returns it typed as
    /// INavigate3DView, which adds no members.
    /// </summary>
    [ComImport, Guid("04229094-C917-40AC-AF93-1710A2F6D5E1"), CoClass(typeof(Navigate3DViewClass))]
    public interface Navigate3DView : INavigate3DView
    {
    }
}
