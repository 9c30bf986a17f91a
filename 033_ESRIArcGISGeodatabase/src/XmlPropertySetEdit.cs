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
    /// Members come solely from IXmlPropertySetEdit; new yields XmlPropertySetEditClass.
    /// </summary>
    [ComImport, Guid("F20A16A6-F34D-4933-BEF7-01B7629E6132"), CoClass(typeof(XmlPropertySetEditClass))]
    public interface XmlPropertySetEdit : IXmlPropertySetEdit
    {
    }
}
