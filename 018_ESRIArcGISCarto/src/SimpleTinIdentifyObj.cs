// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Exposed as an IIdentifyObj, so new SimpleTinIdentifyObj() builds SimpleTinIdentifyObjClass
    /// through CoClass and offers only the identify-object surface.
    /// </summary>
    [ComImport, Guid("16789C02-7BF5-4217-A19A-E4AA49A7EC02"), CoClass(typeof(SimpleTinIdentifyObjClass))]
    public interface SimpleTinIdentifyObj : IIdentifyObj
    {
    }
}
