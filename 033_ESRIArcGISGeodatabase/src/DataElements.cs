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
    /// Adds nothing to IDataElements; its CoClass attribute lets C# code write new DataElements()
    /// to get a DataElementsClass object.
    /// </summary>
    [ComImport, Guid("F497F0FE-07E0-401B-BCCC-D488C1C83433"), CoClass(typeof(DataElementsClass))]
    public interface DataElements : IDataElements
    {
    }
}
