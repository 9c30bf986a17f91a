// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, Guid("8925434A-C876-4A08-BFF9-1FE93A3F3F2C"), CoClass(typeof(FontSizeClass))]
    public interface FontSize : IFontSize
    {
    }
}
