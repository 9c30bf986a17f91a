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
    /// Adds no members to IRoundingRulesCollection. The CoClass attribute makes new
    /// RoundingRulesCollection() create a RoundingRulesCollectionClass instance behind this
    /// interface.
    /// </summary>
    [ComImport, Guid("FD806338-6E6A-4302-BF37-2A4FED9DC371"), CoClass(typeof(RoundingRulesCollectionClass))]
    public interface RoundingRulesCollection : IRoundingRulesCollection
    {
    }
}
