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
    /// CoClass-linked interface: new RevBatchJob() creates a RevBatchJobClass.
    /// </summary>
    [ComImport, Guid("296B7A23-19CD-4398-A90B-48665DAB4E4C"), CoClass(typeof(RevBatchJobClass))]
    public interface RevBatchJob : IRevBatchJob
    {
    }
}
