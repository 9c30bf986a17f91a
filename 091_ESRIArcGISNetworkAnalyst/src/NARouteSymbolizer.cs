// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NARouteSymbolizer() creates
    /// NARouteSymbolizerClass, typed by the INASymbolizer members.
    /// </summary>
    [ComImport, Guid("6ED875D2-ED5B-452A-8CC5-08BCF11E554E"), CoClass(typeof(NARouteSymbolizerClass))]
    public interface NARouteSymbolizer : INASymbolizer
    {
    }
}
