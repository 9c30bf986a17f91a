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
    /// CoClass maps `new DataModelEventArgs()` to DataModelEventArgsClass. Its members come from
    /// IDataModelEventArgs.
    /// </summary>
    [ComImport, Guid("A0B0DE18-4479-4BF7-89E2-F52848BC6EDC"), CoClass(typeof(DataModelEventArgsClass))]
    public interface DataModelEventArgs : IDataModelEventArgs
    {
    }
}
