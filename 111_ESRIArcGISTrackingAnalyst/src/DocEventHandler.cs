// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This type joins ITxDocEventHandler with the ITxDocumentEvents_Event event interface, so one
    /// reference from new DocEventHandler() reaches both.
    /// </summary>
    [ComImport, Guid("53945D91-C5D1-4B5B-8D29-F3F3291C724C"), CoClass(typeof(DocEventHandlerClass))]
    public interface DocEventHandler : ITxDocEventHandler, ITxDocumentEvents_Event
    {
    }
}
