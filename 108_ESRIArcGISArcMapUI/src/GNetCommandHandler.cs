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

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Activates GNetCommandHandlerClass and exposes it as IDDECommandHandler; the GUID attribute
    /// is the identity COM uses when a reference is cast to this interface.
    /// </summary>
    [ComImport, Guid("8D8EE121-EA19-4F6C-9E6F-AAE4B89721BB"), CoClass(typeof(GNetCommandHandlerClass))]
    public interface GNetCommandHandler : IDDECommandHandler
    {
    }
}
