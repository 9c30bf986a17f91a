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
    /// Empty interface over IEnumAttachment; its CoClass attribute maps new EnumAttachment() to
    /// creation of an EnumAttachmentClass object.
    /// </summary>
    [ComImport, Guid("7A4F61E1-0442-46FF-98BC-D2083DBA9321"), CoClass(typeof(EnumAttachmentClass))]
    public interface EnumAttachment : IEnumAttachment
    {
    }
}
