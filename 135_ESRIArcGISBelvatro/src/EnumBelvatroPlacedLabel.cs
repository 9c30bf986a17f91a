// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Belvatro
{
    /// <summary>
    /// CoClass lets new EnumBelvatroPlacedLabel() create EnumBelvatroPlacedLabelClass. Callers get
    /// the IEnumBelvatroPlacedLabel members through this interface.
    /// </summary>
    [ComImport, Guid("B97F5E25-ADDA-46FE-8EBD-894914D24C40"), CoClass(typeof(EnumBelvatroPlacedLabelClass))]
    public interface EnumBelvatroPlacedLabel : IEnumBelvatroPlacedLabel
    {
    }
}
