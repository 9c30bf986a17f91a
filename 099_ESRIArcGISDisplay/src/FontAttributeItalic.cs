// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Every member comes from IFontAttribute. Writing new FontAttributeItalic() creates the
    /// FontAttributeItalicClass named in CoClass.
    /// </summary>
    [ComImport, Guid("133A7EA8-5179-466A-A66E-4978C5DBEDC3"), CoClass(typeof(FontAttributeItalicClass))]
    public interface FontAttributeItalic : IFontAttribute
    {
    }
}
