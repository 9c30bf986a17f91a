// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("33F80B90-1199-49B0-BBF1-07B9A0B76DAC"), CoClass(typeof(XMLSerializerClass))]
    public interface XMLSerializer : IXMLSerializer
    {
    }
}
