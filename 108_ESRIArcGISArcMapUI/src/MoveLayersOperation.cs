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
    /// The CoClass attribute makes new MoveLayersOperation() create a MoveLayersOperationClass
    /// instance; through this type only the IOperation members are visible, so callers cast to set
    /// the layers and destination.
    /// </summary>
    [ComImport, Guid("AB77F1CA-C49F-40A1-B3D8-5025CC0D906E"), CoClass(typeof(MoveLayersOperationClass))]
    public interface MoveLayersOperation : IOperation
    {
    }
}
