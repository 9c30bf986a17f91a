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
    /// Because of the CoClass attribute, writing new NAClosestFacilitySymbolizer() creates
    /// NAClosestFacilitySymbolizerClass, typed by the INASymbolizer members.
    /// </summary>
    [ComImport, Guid("50C41C25-2DDB-40BD-8A09-FEFBB3FCACBB"), CoClass(typeof(NAClosestFacilitySymbolizerClass))]
    public interface NAClosestFacilitySymbolizer : INASymbolizer
    {
    }
}
