// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [Guid("BD2C39E1-797E-44BD-934E-9241C084ADB8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNExtractionQueryProperties
    {
        /// <summary>
        /// Typed as the member-less IPNExtractionQueryCollectionWrapper. Through this interface,
        /// the value can only be stored, passed on, or queried for other interfaces.
        /// </summary>
        IPNExtractionQueryCollectionWrapper ExtractionQueryCollection { get; set; }
    }
}
