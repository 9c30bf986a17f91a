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

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Activates ElementNewOperationClass and hands it back typed as IElementOperation, the only
    /// contract this interface inherits; its GUID is what QueryInterface receives on casts.
    /// </summary>
    [ComImport, Guid("CE8D8567-F291-4423-BD99-BBC634CF6D33"), CoClass(typeof(ElementNewOperationClass))]
    public interface ElementNewOperation : IElementOperation
    {
    }
}
