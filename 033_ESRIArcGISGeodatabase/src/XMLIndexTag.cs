// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Empty interface that ties IXMLIndexTag to XMLIndexTagClass, so that new XMLIndexTag()
    /// compiles into creation of that COM class.
    /// </summary>
    [ComImport, Guid("73F66CC1-346C-4FC4-A8FE-F224632D3187"), CoClass(typeof(XMLIndexTagClass))]
    public interface XMLIndexTag : IXMLIndexTag
    {
    }
}
