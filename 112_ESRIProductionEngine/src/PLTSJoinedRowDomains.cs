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
    /// Adds no members to IPLTSJoinedRowDomains; new PLTSJoinedRowDomains() is compiled into
    /// creating a PLTSJoinedRowDomainsClass instance behind this interface.
    /// </summary>
    [ComImport, Guid("DBF50B8C-4F06-4D95-B4D3-DEE1885B86EC"), CoClass(typeof(PLTSJoinedRowDomainsClass))]
    public interface PLTSJoinedRowDomains : IPLTSJoinedRowDomains
    {
    }
}
