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
    /// CoClass-linked interface: new RevBatchJobInfo() creates a RevBatchJobInfoClass.
    /// </summary>
    [ComImport, Guid("53035D2C-6247-4345-821A-6DB14AFCC221"), CoClass(typeof(RevBatchJobInfoClass))]
    public interface RevBatchJobInfo : IRevBatchJobInfo
    {
    }
}
