// Stands in for the workflow manager's IJTXAttachmentSet interface (not served): the members the custom steps call.
using System;

namespace ESRI.ArcGIS.JTX
{
    public interface IJTXAttachmentSet
    {
        int Count { get; }
        IJTXAttachment this[int index] { get; }
    }
}
