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
    /// Creating it with new builds a LasFilterClass and returns it as this interface, so callers
    /// see the ILasAttributeFilter members.
    /// </summary>
    [ComImport, Guid("1F600038-09CE-4D09-AE17-8379BF8460DB"), CoClass(typeof(LasFilterClass))]
    public interface LasFilter : ILasAttributeFilter
    {
    }
}
