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
    /// Managed face of IProductionDataEvents: ComEventInterface names that source interface and
    /// IProductionDataEvents_EventProvider as the class that services += and -=, ComVisible(false)
    /// keeps it out of COM exports and FHidden hides it in type libraries.
    /// </summary>
    [ComEventInterface(typeof(IProductionDataEvents), typeof(IProductionDataEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IProductionDataEvents_Event
    {
        /// <summary>
        /// One event per source method under the same name, each delegate type carrying that
        /// callback's argument, listed in the same order as DispIds 1 to 6.
        /// </summary>
        event IProductionDataEvents_OnProductionDataChangedEventHandler OnProductionDataChanged;
        event IProductionDataEvents_OnAfterProductionDatabaseAddedEventHandler OnAfterProductionDatabaseAdded;
        event IProductionDataEvents_OnActiveModelVersionChangedEventHandler OnActiveModelVersionChanged;
        event IProductionDataEvents_OnDataWorkspaceAddedEventHandler OnDataWorkspaceAdded;
        event IProductionDataEvents_OnDataWorkspaceRemovedEventHandler OnDataWorkspaceRemoved;
        event IProductionDataEvents_OnDataModelVersionsChangedEventHandler OnDataModelVersionsChanged;
    }
}
