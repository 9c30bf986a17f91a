// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("88EAC779-378A-4345-9366-ED6E10ABB7B7"), CoClass(typeof(XMLNamespacesClass))]
    public interface XMLNamespaces : IXMLNamespaces
    {
    }
}
