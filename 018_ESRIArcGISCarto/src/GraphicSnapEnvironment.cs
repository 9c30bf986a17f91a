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
    /// Because of ComImport and CoClass, `new GraphicSnapEnvironment()` builds a
    /// GraphicSnapEnvironmentClass object, which callers use through the IGraphicSnapEnvironment
    /// members.
    /// </summary>
    [ComImport, Guid("B00725E8-9C8F-4D3D-A757-67CA4C451786"), CoClass(typeof(GraphicSnapEnvironmentClass))]
    public interface GraphicSnapEnvironment : IGraphicSnapEnvironment
    {
    }
}
