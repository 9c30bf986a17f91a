// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Lets C# code write new ACAcetateLayer() to create an ACAcetateLayerClass COM object, which
    /// is then used only through the members inherited from IACLayer.
    /// </summary>
    [ComImport, Guid("AE2427BA-0DC9-4F47-AD5F-CC499C3D5363"), CoClass(typeof(ACAcetateLayerClass))]
    public interface ACAcetateLayer : IACLayer
    {
    }
}
