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
    /// The CoClass attribute makes new MoveMapsOperation() create a MoveMapsOperationClass
    /// instance; through this type only IOperation members are visible, so adding maps needs a
    /// cast.
    /// </summary>
    [ComImport, Guid("CBB6EBAB-EF75-4061-BD59-231069EA1B34"), CoClass(typeof(MoveMapsOperationClass))]
    public interface MoveMapsOperation : IOperation
    {
    }
}
