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
    /// Because of the CoClass attribute, writing new NALocationAllocationSymbolizer() creates
    /// NALocationAllocationSymbolizerClass, typed by the INASymbolizer members.
    /// </summary>
    [ComImport, Guid("03F77F4D-F8DD-4F16-ACE4-3E99ACA367A8"), CoClass(typeof(NALocationAllocationSymbolizerClass))]
    public interface NALocationAllocationSymbolizer : INASymbolizer
    {
    }
}
