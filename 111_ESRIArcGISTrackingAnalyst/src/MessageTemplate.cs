// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, C# code can write new MessageTemplate(), which creates a
    /// MessageTemplateClass. Every member is inherited from IMessageTemplate.
    /// </summary>
    [ComImport, Guid("EFAEACA7-5F93-4899-87BD-2F3A9B0404FB"), CoClass(typeof(MessageTemplateClass))]
    public interface MessageTemplate : IMessageTemplate
    {
    }
}
