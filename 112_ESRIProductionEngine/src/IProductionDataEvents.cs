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
    /// Outgoing interface whose six callbacks the source calls on each subscribed sink, and
    /// IProductionDataEvents_Event maps them to managed events; being IUnknown-based, sinks are
    /// called through slots in declared order, and DispIds 1 to 6 only number members for dispatch.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9D11455B-09F7-4085-93F0-110823AC855D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionDataEvents
    {
        [DispId(1)]
        void OnProductionDataChanged();
        /// <summary>
        /// Four callbacks pass the IProductionDataWorkspace involved, OnActiveModelVersionChanged
        /// passes IDataModelVersionEventArgs instead, and OnProductionDataChanged passes nothing.
        /// </summary>
        [DispId(2)]
        void OnAfterProductionDatabaseAdded(IProductionDataWorkspace a);
        [DispId(3)]
        void OnActiveModelVersionChanged(IDataModelVersionEventArgs a);
        [DispId(4)]
        void OnDataWorkspaceAdded(IProductionDataWorkspace a);
        [DispId(5)]
        void OnDataWorkspaceRemoved(IProductionDataWorkspace a);
        [DispId(6)]
        void OnDataModelVersionsChanged(IProductionDataWorkspace a);
    }
}
