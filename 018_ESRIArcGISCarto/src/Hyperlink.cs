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
    /// `new Hyperlink()` produces a HyperlinkClass object through the CoClass attribute, and
    /// callers use the members of IHyperlink.
    /// </summary>
    [ComImport, Guid("4F704FC7-580C-4AE4-BB64-2A1BCE40C30F"), CoClass(typeof(HyperlinkClass))]
    public interface Hyperlink : IHyperlink
    {
    }
}
