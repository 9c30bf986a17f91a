// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute makes new ResponseMessage() create a ResponseMessageClass, seen
    /// through IResponseMessage.
    /// </summary>
    [ComImport, Guid("85A24FA2-6C5D-4465-A4D6-C65E568865D7"), CoClass(typeof(ResponseMessageClass))]
    public interface ResponseMessage : IResponseMessage
    {
    }
}
