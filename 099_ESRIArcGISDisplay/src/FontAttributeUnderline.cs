// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// An empty coclass interface over IFontAttribute. The CoClass attribute maps new
    /// FontAttributeUnderline() to a FontAttributeUnderlineClass instance.
    /// </summary>
    [ComImport, Guid("0212A29D-E23F-4C11-9DB6-E26E96E183BF"), CoClass(typeof(FontAttributeUnderlineClass))]
    public interface FontAttributeUnderline : IFontAttribute
    {
    }
}
