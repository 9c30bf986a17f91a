// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// Creatable form of IGDSQueryResultPortion, the result type of TableSearch and
    /// GetNextResultPortion; new GDSQueryResultPortion() creates GDSQueryResultPortionClass through
    /// CoClass.
    /// </summary>
    [ComImport, Guid("B239ABAB-C7DD-42FA-AF8F-464B37271856"), CoClass(typeof(GDSQueryResultPortionClass))]
    public interface GDSQueryResultPortion : IGDSQueryResultPortion
    {
    }
}
