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
    /// new AttachmentData() creates AttachmentDataClass through the CoClass attribute; the type
    /// adds nothing to IAttachmentData, whose members it exposes.
    /// </summary>
    [ComImport, Guid("5294CD4F-BE69-4C3E-8285-AB1B260035AA"), CoClass(typeof(AttachmentDataClass))]
    public interface AttachmentData : IAttachmentData
    {
    }
}
