// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// CoClass maps new ReferenceDataTable() to ReferenceDataTableClass; callers get the get-only
    /// IReferenceDataTableEdit properties and nothing more.
    /// </summary>
    [ComImport, Guid("0F7F82E0-3149-4DB1-9A64-3FD1F91CEE39"), CoClass(typeof(ReferenceDataTableClass))]
    public interface ReferenceDataTable : IReferenceDataTableEdit
    {
    }
}
