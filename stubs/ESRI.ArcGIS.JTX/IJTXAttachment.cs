// Stands in for the workflow manager's IJTXAttachment interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXAttachment
    {
        int ID { get; }
        string FileName { get; }
        string Folder { get; }
        jtxFileStorageType StoreType { get; }
        void Extract(string targetPath);
    }
}
