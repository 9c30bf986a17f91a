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
    /// The CoClass attribute makes new SelectByCommonValueTool() create a
    /// SelectByCommonValueToolClass instance, and callers reach it only through the ICommand
    /// members this interface inherits.
    /// </summary>
    [ComImport, Guid("BC78D084-BB7F-44C9-BADF-4A8CBD4B0F75"), CoClass(typeof(SelectByCommonValueToolClass))]
    public interface SelectByCommonValueTool : ICommand
    {
    }
}
