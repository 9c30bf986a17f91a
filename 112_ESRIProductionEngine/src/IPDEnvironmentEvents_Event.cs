// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComEventInterface ties the IPDEnvironmentEvents source interface to
    /// IPDEnvironmentEvents_EventProvider, which carries out subscriptions; ComVisible(false) keeps
    /// this managed-only interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(IPDEnvironmentEvents), typeof(IPDEnvironmentEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IPDEnvironmentEvents_Event
    {
        event IPDEnvironmentEvents_OnCurrentDataModelVersionChangeEventHandler OnCurrentDataModelVersionChange;
    }
}
