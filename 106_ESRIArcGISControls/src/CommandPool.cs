// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Coclass interface: because of the CoClass attribute, new CommandPool() creates a
    /// CommandPoolClass instance, used through ICommandPool.
    /// </summary>
    [ComImport, Guid("046E75E9-73D7-4B78-AD5C-0BA28A78E9BF"), CoClass(typeof(CommandPoolClass))]
    public interface CommandPool : ICommandPool
    {
    }
}
