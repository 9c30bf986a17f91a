// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("DE02B189-FE9A-4F0F-AB04-F1D9BED16A64"), CoClass(typeof(BinaryMessageClass))]
    public interface BinaryMessage : IMessage
    {
    }
}
