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
    /// Typed as IFIDSet, not a record-number interface; `new RecordNumberSet()` creates a
    /// RecordNumberSetClass through the CoClass attribute and adds no members.
    /// </summary>
    [ComImport, Guid("72248569-A21E-4757-8C92-D210EE07D98D"), CoClass(typeof(RecordNumberSetClass))]
    public interface RecordNumberSet : IFIDSet
    {
    }
}
