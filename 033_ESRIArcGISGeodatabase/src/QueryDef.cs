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
    /// Creating this interface with new builds a QueryDefClass COM object, and through it callers
    /// reach only the IQueryDef members.
    /// </summary>
    [ComImport, Guid("00FD0CD3-84F9-488B-846A-D249BB68BB03"), CoClass(typeof(QueryDefClass))]
    public interface QueryDef : IQueryDef
    {
    }
}
