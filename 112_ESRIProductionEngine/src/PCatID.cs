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
    /// Adds nothing to IPCatID; new PCatID() compiles into creating PCatIDClass and returns it
    /// typed as this interface.
    /// </summary>
    [ComImport, Guid("6DD14726-FD1C-415C-BB9A-61D06E63AB31"), CoClass(typeof(PCatIDClass))]
    public interface PCatID : IPCatID
    {
    }
}
