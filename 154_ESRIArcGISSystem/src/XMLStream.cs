// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("A8740C15-6CAE-4C34-A2D3-2C7977614E74"), CoClass(typeof(XMLStreamClass))]
    public interface XMLStream : IXMLStream
    {
    }
}
