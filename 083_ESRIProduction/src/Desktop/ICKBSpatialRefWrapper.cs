// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// IUnknown-only interface that pairs an engine spatial reference with the product library it
    /// belongs to.
    /// </summary>
    [Guid("3A0715B1-7189-445D-AA23-A8CDB90F5609"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKBSpatialRefWrapper
    {
        /// <summary>
        /// Read-write, so the wrapped spatial reference can be replaced after creation.
        /// </summary>
        ICKBSpatialRef CKBSpatialReference { get; set; }
        IProductLibrary ProductLibrary { get; set; }
    }
}
