// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Entry and ProductLibrary are read-only; Name and the two defaults are read-write.
    /// </summary>
    [Guid("06A75449-C5B8-4812-A918-45563647EC84"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatClassWrapper
    {
        IPCatEntry Entry { get; }
        string Name { get; set; }
        /// <summary>
        /// The default class version and default model version are separate properties with
        /// separate engine types.
        /// </summary>
        IPCatClassVersion DefaultClassVersion { get; set; }
        ICKBModelVersion DefaultModelVersion { get; set; }
        IProductLibrary ProductLibrary { get; }
    }
}
