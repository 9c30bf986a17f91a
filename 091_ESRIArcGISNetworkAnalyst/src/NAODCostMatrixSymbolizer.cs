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
    /// Because of the CoClass attribute, writing new NAODCostMatrixSymbolizer() creates
    /// NAODCostMatrixSymbolizerClass, typed by the INASymbolizer members.
    /// </summary>
    [ComImport, Guid("AA029F60-6EA7-4647-8B53-899F08C90068"), CoClass(typeof(NAODCostMatrixSymbolizerClass))]
    public interface NAODCostMatrixSymbolizer : INASymbolizer
    {
    }
}
