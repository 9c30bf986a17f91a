// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("030412CF-3CD6-4E85-951B-F9F12256C431"), CoClass(typeof(XMLWriterClass))]
    public interface XMLWriter : IXMLWriter
    {
    }
}
