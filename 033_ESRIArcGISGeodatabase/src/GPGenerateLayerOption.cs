// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares the COM interface GPGenerateLayerOption over IGPGenerateLayerOption, with no
    /// members of its own. The CoClass attribute maps `new` to GPGenerateLayerOptionClass.
    /// </summary>
    [ComImport, Guid("378C1499-B20E-4B87-8975-9CFB2028F191"), CoClass(typeof(GPGenerateLayerOptionClass))]
    public interface GPGenerateLayerOption : IGPGenerateLayerOption
    {
    }
}
