// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("1418F70B-BA77-4371-8E71-8A38233FE5FF"), CoClass(typeof(XMLReaderClass))]
    public interface XMLReader : IXMLReader
    {
    }
}
