// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// CoClass turns new NgDAORecordset() into creation of NgDAORecordsetClass. All members are
    /// inherited from INgRecordset.
    /// </summary>
    [ComImport, Guid("6152E2C6-509F-4094-B327-7D57F11CB4CB"), CoClass(typeof(NgDAORecordsetClass))]
    public interface NgDAORecordset : INgRecordset
    {
    }
}
