// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("DB5B163E-764C-4FFC-A05A-8D8F05956749"), CoClass(typeof(XmlPropertySetClass))]
    public interface XmlPropertySet : IXmlPropertySet
    {
    }
}
