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
    /// COM interface with no members beyond ITilesTable; because of its CoClass attribute, new
    /// TilesTable() creates a TilesTableClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("A5556E2E-D89D-458B-9527-49C21DC00663"), CoClass(typeof(TilesTableClass))]
    public interface TilesTable : ITilesTable
    {
    }
}
