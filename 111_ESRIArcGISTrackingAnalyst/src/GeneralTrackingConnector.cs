// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// new GeneralTrackingConnector() creates GeneralTrackingConnectorClass. Through one reference,
    /// callers get the ITxDiagnostics members and the _IPlugInEvents_Event events together.
    /// </summary>
    [ComImport, Guid("3835A8DF-47C2-4A40-96FC-25A536222A2F"), CoClass(typeof(GeneralTrackingConnectorClass))]
    public interface GeneralTrackingConnector : ESRI.ArcGIS.TrackingAnalyst.ITxDiagnostics, ESRI.ArcGIS.TrackingAnalyst._IPlugInEvents_Event
    {
    }
}
