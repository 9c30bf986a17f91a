// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Pairs the IIntervalMappings contract with IntervalMappingsClass through CoClass, so new
    /// IntervalMappings() builds that class while callers keep working through this interface type.
    /// </summary>
    [ComImport, Guid("5EDA6E9B-5E51-4D34-9938-7666706346A9"), CoClass(typeof(IntervalMappingsClass))]
    public interface IntervalMappings : IIntervalMappings
    {
    }
}
