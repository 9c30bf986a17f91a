// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("C1252D96-34AE-47B4-A8F8-E55B87C2388A"), CoClass(typeof(XMLPersistedObjectClass))]
    public interface XMLPersistedObject : IXMLPersistedObject
    {
    }
}
