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
    /// Adds no members to IRecordSet; the CoClass link makes `new RecordSet()` produce a
    /// RecordSetClass object reached through this interface's Guid.
    /// </summary>
    [ComImport, Guid("4C9B8BCB-C5FE-4E13-879F-46D129D2DF9E"), CoClass(typeof(RecordSetClass))]
    public interface RecordSet : IRecordSet
    {
    }
}
