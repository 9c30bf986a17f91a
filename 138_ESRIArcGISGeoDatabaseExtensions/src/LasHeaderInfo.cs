// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// The CoClass link makes new LasHeaderInfo() create a LasHeaderInfoClass; the only members
    /// available come from ILasHeaderInfo.
    /// </summary>
    [ComImport, Guid("6D850EA4-E2FB-4B63-B5FC-6B411847E8D1"), CoClass(typeof(LasHeaderInfoClass))]
    public interface LasHeaderInfo : ILasHeaderInfo
    {
    }
}
