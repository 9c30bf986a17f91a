// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new FBEnvironment() creates an FBEnvironmentClass COM object, and this one interface joins
    /// the IFBEnvironment calls with the .NET events of IFBEnvironmentEvents_Event.
    /// </summary>
    [ComImport, Guid("B70BEA5A-90B8-4A57-A5DC-B9D2D830ABC2"), CoClass(typeof(FBEnvironmentClass))]
    public interface FBEnvironment : IFBEnvironment, IFBEnvironmentEvents_Event
    {
    }
}
