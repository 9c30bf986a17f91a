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
    /// Callers use IRecordArray members through it; since CoClass names RecordArrayClass, `new
    /// RecordArray()` creates an instance of that class.
    /// </summary>
    [ComImport, Guid("B2DC55C1-4FC1-4883-950D-61B43A4EEF1B"), CoClass(typeof(RecordArrayClass))]
    public interface RecordArray : IRecordArray
    {
    }
}
