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
    /// The CoClass attribute maps new AttachmentManager() onto AttachmentManagerClass; with an
    /// empty body, the interface offers exactly the members of IAttachmentManager.
    /// </summary>
    [ComImport, Guid("CE4140F5-5A8A-470C-9EAB-19B4B30D6D30"), CoClass(typeof(AttachmentManagerClass))]
    public interface AttachmentManager : IAttachmentManager
    {
    }
}
