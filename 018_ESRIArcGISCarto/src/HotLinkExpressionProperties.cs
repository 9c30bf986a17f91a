// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Because of ComImport and CoClass, `new HotLinkExpressionProperties()` builds a
    /// HotLinkExpressionPropertiesClass object, and callers use it through
    /// IHotLinkExpressionProperties.
    /// </summary>
    [ComImport, Guid("3BC2DF17-31CE-4624-85B6-EC3F49C813E2"), CoClass(typeof(HotLinkExpressionPropertiesClass))]
    public interface HotLinkExpressionProperties : IHotLinkExpressionProperties
    {
    }
}
