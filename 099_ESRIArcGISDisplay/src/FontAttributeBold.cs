// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Adds no members to IFontAttribute. Its CoClass attribute makes new FontAttributeBold()
    /// construct a FontAttributeBoldClass instance.
    /// </summary>
    [ComImport, Guid("E9D997FB-C4DA-44AB-AB75-6D2609D95B47"), CoClass(typeof(FontAttributeBoldClass))]
    public interface FontAttributeBold : IFontAttribute
    {
    }
}
