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
    /// Combines IEnvironment with IPCatEvents_Event in one reference, so one object from new
    /// PCatEnvironment() offers both sets of members without a cast.
    /// </summary>
    [ComImport, Guid("791449D1-64DB-44A9-B393-0E1F0D92FA17"), CoClass(typeof(PCatEnvironmentClass))]
    public interface PCatEnvironment : IEnvironment, IPCatEvents_Event
    {
    }
}
