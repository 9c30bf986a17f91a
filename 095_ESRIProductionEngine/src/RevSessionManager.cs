// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevSessionManager; the CoClass attribute makes new
    /// RevSessionManager() create RevSessionManagerClass.
    /// </summary>
    [ComImport, Guid("E7192639-852A-4381-99D5-698E84CCBDF8"), CoClass(typeof(RevSessionManagerClass))]
    public interface RevSessionManager : IRevSessionManager
    {
    }
}
