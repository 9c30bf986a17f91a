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
    /// Empty COM interface over ICDBManager; writing new PCatEntryFileRelationshipManager() creates
    /// PCatEntryFileRelationshipManagerClass, and its use is limited to the inherited manager
    /// members.
    /// </summary>
    [ComImport, Guid("F6853E06-6995-4866-B278-5AE5CAB0B6AA"), CoClass(typeof(PCatEntryFileRelationshipManagerClass))]
    public interface PCatEntryFileRelationshipManager : ICDBManager
    {
    }
}
