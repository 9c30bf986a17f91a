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
    /// CoClass-linked interface: new RevBatchRunTable() creates a RevBatchRunTableClass.
    /// </summary>
    [ComImport, Guid("F527EA3A-DFCE-4F45-987B-006F1B598C23"), CoClass(typeof(RevBatchRunTableClass))]
    public interface RevBatchRunTable : IRevBatchRunTable
    {
    }
}
