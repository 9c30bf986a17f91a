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
    /// Managed add and remove pairs for the COM source interface IWorkspaceEvents.
    /// ComEventInterface sends each call to IWorkspaceEvents_EventProvider, and ComVisible(false)
    /// keeps this view out of COM.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IWorkspaceEvents), typeof(IWorkspaceEvents_EventProvider))]
    public interface IWorkspaceEvents_Event
    {
        /// <summary>
        /// This interface carries create, rename and delete only. IWorkspaceEvents2_Event repeats
        /// these and adds OnModifyDataset.
        /// </summary>
        void add_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler A_1);
        void remove_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler A_1);
        void add_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler A_1);
        void remove_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler A_1);
        void add_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler A_1);
        void remove_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler A_1);
    }
}
