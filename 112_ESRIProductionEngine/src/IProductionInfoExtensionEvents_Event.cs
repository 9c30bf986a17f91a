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
    /// Managed event face of IProductionInfoExtensionEvents, serviced by
    /// IProductionInfoExtensionEvents_EventProvider; hidden and not COM-visible, it serves only +=
    /// and -= in .NET code.
    /// </summary>
    [ComEventInterface(typeof(IProductionInfoExtensionEvents), typeof(IProductionInfoExtensionEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IProductionInfoExtensionEvents_Event
    {
        event IProductionInfoExtensionEvents_OnBeforeDocumentSaveEventHandler OnBeforeDocumentSave;
    }
}
