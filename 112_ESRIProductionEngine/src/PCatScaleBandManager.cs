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
    /// Empty interface over ICDBManager; new PCatScaleBandManager() is compiled into creating
    /// PCatScaleBandManagerClass and exposes only the manager members.
    /// </summary>
    [ComImport, Guid("FFA11E29-4C03-4B2A-BE31-DEA382F9AB9A"), CoClass(typeof(PCatScaleBandManagerClass))]
    public interface PCatScaleBandManager : ICDBManager
    {
    }
}
