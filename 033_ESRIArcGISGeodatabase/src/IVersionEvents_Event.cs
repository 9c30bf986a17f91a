// Written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Maps the eight IVersionEvents callbacks to managed events: the attribute points the CLR at
    /// IVersionEvents_EventProvider, which implements these add and remove pairs and whose Finalize
    /// unadvises each sink still listed and releases the connection point. Each pair takes a
    /// delegate for one callback.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IVersionEvents), typeof(IVersionEvents_EventProvider))]
    public interface IVersionEvents_Event
    {
        /// <summary>
        /// Pairs follow the same order as the methods of IVersionEvents; a handler still attached
        /// is dropped when the provider's Finalize unadvises every sink in its list.
        /// </summary>
        void add_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1);
        void remove_OnConflictsDetected(IVersionEvents_OnConflictsDetectedEventHandler A_1);
        void add_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1);
        void remove_OnReconcile(IVersionEvents_OnReconcileEventHandler A_1);
        void add_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1);
        void remove_OnRefreshVersion(IVersionEvents_OnRefreshVersionEventHandler A_1);
        void add_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1);
        void remove_OnRedefineVersion(IVersionEvents_OnRedefineVersionEventHandler A_1);
        void add_OnArchiveUpdated(IVersionEvents_OnArchiveUpdatedEventHandler A_1);
        void remove_OnArchiveUpdated(IVersionEvents_OnArchiveUpdatedEventHandler A_1);
        void add_OnBeginReconcile(IVersionEvents_OnBeginReconcileEventHandler A_1);
        void remove_OnBeginReconcile(IVersionEvents_OnBeginReconcileEventHandler A_1);
        void add_OnPost(IVersionEvents_OnPostEventHandler A_1);
        void remove_OnPost(IVersionEvents_OnPostEventHandler A_1);
        void add_OnDeleteVersion(IVersionEvents_OnDeleteVersionEventHandler A_1);
        void remove_OnDeleteVersion(IVersionEvents_OnDeleteVersionEventHandler A_1);
    }
}
