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
    /// The CoClass attribute makes new ObjectClass() create an ObjectClassClass COM object; the
    /// interface offers only the members of IDataset.
    /// </summary>
    [ComImport, Guid("2B27DFE0-8D30-49B3-AD61-59BEB4C05D29"), CoClass(typeof(ObjectClassClass))]
    public interface ObjectClass : IDataset
    {
    }
}
