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
    /// Managed add and remove pairs for the dataset notifications of the COM source interface
    /// IWorkspaceEvents2. ComEventInterface routes each call to IWorkspaceEvents2_EventProvider,
    /// whose Finalize unadvises every sink and releases the connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IWorkspaceEvents2), typeof(IWorkspaceEvents2_EventProvider))]
    public interface IWorkspaceEvents2_Event
    {
        void add_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler_2 p_delegate);
        void remove_OnCreateDataset(IWorkspaceEvents_OnCreateDatasetEventHandler_2 p_delegate);
        void add_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler_2 p_delegate);
        void remove_OnRenameDataset(IWorkspaceEvents_OnRenameDatasetEventHandler_2 p_delegate);
        void add_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler_2 p_delegate);
        void remove_OnDeleteDataset(IWorkspaceEvents_OnDeleteDatasetEventHandler_2 p_delegate);
        /// <summary>
        /// Unlike the three pairs above, which take the _2 variants of IWorkspaceEvents delegates,
        /// this pair takes a delegate type declared for IWorkspaceEvents2.
        /// </summary>
        void add_OnModifyDataset(IWorkspaceEvents2_OnModifyDatasetEventHandler p_delegate);
        void remove_OnModifyDataset(IWorkspaceEvents2_OnModifyDatasetEventHandler p_delegate);
    }
}
