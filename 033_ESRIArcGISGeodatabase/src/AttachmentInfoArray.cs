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
    /// new AttachmentInfoArray() compiles to creating AttachmentInfoArrayClass because of the
    /// CoClass attribute; IAttachmentInfoArray supplies every member of this interface.
    /// </summary>
    [ComImport, Guid("8C2AE55B-C6FC-49FE-BB9E-CB6681E6EEAE"), CoClass(typeof(AttachmentInfoArrayClass))]
    public interface AttachmentInfoArray : IAttachmentInfoArray
    {
    }
}
