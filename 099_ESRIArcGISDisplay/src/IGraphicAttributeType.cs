// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares no members; IGraphicAttributes.get_Type returns values of this type.
    /// </summary>
    [ComImport, Guid("D0EA11FC-7175-46EB-84D0-B77B29A84445"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicAttributeType
    {
    }
}
