// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new Datasets() yields a DatasetsClass seen through IEnumDataset, so the object is consumed
    /// as a geodatabase dataset enumeration.
    /// </summary>
    [ComImport, Guid("DB925BBB-C47C-412B-AD69-3F9F7B399325"), CoClass(typeof(DatasetsClass))]
    public interface Datasets : ESRI.ArcGIS.Geodatabase.IEnumDataset
    {
    }
}
