// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Inherits IXMLSerialize rather than an interface named after itself. new XMLFile() creates
    /// XMLFileClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("40A9FC52-3E94-4CA7-909F-0D6EA7C2F8E0"), CoClass(typeof(XMLFileClass))]
    public interface XMLFile : IXMLSerialize
    {
    }
}
