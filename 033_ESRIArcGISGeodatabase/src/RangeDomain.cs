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
    /// Writing `new RangeDomain()` creates a RangeDomainClass object through the CoClass mapping;
    /// everything callable on the result comes from IDomain.
    /// </summary>
    [ComImport, Guid("E701B417-32CE-4EEC-91D0-C3E4D7F777AD"), CoClass(typeof(RangeDomainClass))]
    public interface RangeDomain : IDomain
    {
    }
}
