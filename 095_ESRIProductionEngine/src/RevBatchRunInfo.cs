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
    /// CoClass-linked interface: new RevBatchRunInfo() creates a RevBatchRunInfoClass.
    /// </summary>
    [ComImport, Guid("56BA1FEB-D2E1-4360-8C8A-F104638DE631"), CoClass(typeof(RevBatchRunInfoClass))]
    public interface RevBatchRunInfo : IRevBatchRunInfo
    {
    }
}
