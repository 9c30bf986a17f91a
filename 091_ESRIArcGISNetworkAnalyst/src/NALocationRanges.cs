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
    /// Because of the CoClass attribute, writing new NALocationRanges() creates
    /// NALocationRangesClass. Its members are inherited from INALocationRanges.
    /// </summary>
    [ComImport, Guid("FDF84B54-D819-4D35-A546-5C84157100A9"), CoClass(typeof(NALocationRangesClass))]
    public interface NALocationRanges : INALocationRanges
    {
    }
}
