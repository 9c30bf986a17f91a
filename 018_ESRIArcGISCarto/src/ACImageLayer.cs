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
    /// Writing new ACImageLayer() builds the ACImageLayerClass COM object named by the CoClass
    /// attribute, and the object is used through the IACLayer members.
    /// </summary>
    [ComImport, Guid("DEA86546-0525-408D-B5B7-02F776A475C6"), CoClass(typeof(ACImageLayerClass))]
    public interface ACImageLayer : IACLayer
    {
    }
}
