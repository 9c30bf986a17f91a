// Stands in for the workflow manager's IJTXJob interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXJob
    {
        int ID { get; }
        string Name { get; }
        IJTXAttachmentSet Attachments { get; }
        int AddAttachment(string filePath, jtxFileStorageType storageType, string description);
        void DeleteAttachment(int attachmentID);
        void LogJobAction(IJTXActivityType activityType, ESRI.ArcGIS.esriSystem.IPropertySet properties, string comment);
    }
}
