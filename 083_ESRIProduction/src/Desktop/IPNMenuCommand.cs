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
    [Guid("9004D99F-2EC8-4265-ADAA-502AEB46BCFF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNMenuCommand
    {
        /// <summary>
        /// Unlike the node menu interfaces, initialization here receives only the product library,
        /// with no catalog entry.
        /// </summary>
        void Initialize(IProductLibrary ipProductLibrary);
        /// <summary>
        /// Get-only, so callers can read visibility but cannot set it through this interface.
        /// </summary>
        bool IsVisible { get; }
    }
}
