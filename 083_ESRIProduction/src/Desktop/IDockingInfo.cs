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
    /// Three read-write properties, each a getter and setter in the vtable.
    /// </summary>
    [Guid("1EA238BF-308A-4ACD-BF6D-A5E779AB4BC6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDockingInfo
    {
        ESRI.PLTS.Framework.Lib.ICommandBarName CmdBarName { get; set; }
        /// <summary>
        /// Uses the framework's esriDockFlags enumeration for the position.
        /// </summary>
        esriDockFlags DockingPosition { get; set; }
        bool IsReference { get; set; }
    }
}
