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
    /// Through the CoClass attribute, new AttachmentDataArray() yields an AttachmentDataArrayClass
    /// instance; its only members are those inherited from IAttachmentDataArray.
    /// </summary>
    [ComImport, Guid("120BF1A2-EBDB-4589-94BB-828725F430D4"), CoClass(typeof(AttachmentDataArrayClass))]
    public interface AttachmentDataArray : IAttachmentDataArray
    {
    }
}
