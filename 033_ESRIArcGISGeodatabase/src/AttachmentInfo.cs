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
    /// new AttachmentInfo() builds the AttachmentInfoClass COM class, and the empty body leaves
    /// IAttachmentInfo as the whole contract.
    /// </summary>
    [ComImport, Guid("6219F672-95D9-4B1E-84F7-48B1FE502E72"), CoClass(typeof(AttachmentInfoClass))]
    public interface AttachmentInfo : IAttachmentInfo
    {
    }
}
