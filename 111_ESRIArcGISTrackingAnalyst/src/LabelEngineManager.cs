// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute makes new LabelEngineManager() create a LabelEngineManagerClass. The
    /// interface joins ILabelEngineManager2 with the document events interface.
    /// </summary>
    [ComImport, Guid("A114ACA1-0434-4629-9A9A-832A465D0BD8"), CoClass(typeof(LabelEngineManagerClass))]
    public interface LabelEngineManager : ESRI.ArcGIS.TrackingAnalyst.ILabelEngineManager2, ESRI.ArcGIS.TrackingAnalyst.ITxDocumentEvents_Event
    {
    }
}
