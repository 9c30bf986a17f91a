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
    [Guid("B2A9B839-F46F-4694-8097-DFDD7095FC6C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNTreeNode
    {
        /// <summary>
        /// Get-only and typed as the class PNCommandContextMenu rather than an interface, so across
        /// COM it travels as that class's default interface.
        /// </summary>
        PNCommandContextMenu NodeMenu { get; }
    }
}
