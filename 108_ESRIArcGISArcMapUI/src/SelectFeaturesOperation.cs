// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The CoClass attribute makes new SelectFeaturesOperation() create a
    /// SelectFeaturesOperationClass instance, and callers reach it only through the IOperation
    /// members this interface inherits.
    /// </summary>
    [ComImport, Guid("B3FBA270-C3F8-459D-9773-BDF577AA7C14"), CoClass(typeof(SelectFeaturesOperationClass))]
    public interface SelectFeaturesOperation : IOperation
    {
    }
}
