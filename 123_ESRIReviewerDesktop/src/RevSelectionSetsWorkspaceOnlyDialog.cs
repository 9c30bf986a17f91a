using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Utils;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// This class makes sure that the process for validation only on table based resources
    /// This class does not allow users to build queries on the source
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0EC20986-E8CC-44bc-9E49-C9974DDEF5BE")]
	public class RevSelectionSetsWorkspaceOnlyDialog : ReviewerSelectionSetsDialog
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This method is needed by the design environment to create
        /// a RevSelectionSetDialog object.
        /// </summary>
        public RevSelectionSetsWorkspaceOnlyDialog()
		{
			InitializeComponent();
		}

        /// <summary>
        /// This dialog offers only the full database mode; the other three modes are disabled.
        /// </summary>
        protected override void InitializeFeatureTypeToValidate(IList<IRevResource> ipReslist)
        {
            m_rdFullDatabase.Checked = true;
            m_rdDefinitionQuery.Enabled = false;
            m_rdCurrentExtent.Enabled = false;
            m_rdSelectionSets.Enabled = false;

            // It should be based on ResourceToValidate and not the ReviewerResource
            if (m_ipResCollection.ResourceToValidate.ResourceType == reviewerResourceType.reviewerWorkspace)
            {
                ESRI.ArcGIS.Geodatabase.IWorkspace pCheckWSpace2 = m_ipResCollection.ResourceToValidate.Resource as ESRI.ArcGIS.Geodatabase.IWorkspace;
                // The is check is a COM interface query, so it is true only for workspaces that
                // support IVersionedWorkspace.
                if (pCheckWSpace2 != null && pCheckWSpace2 is ESRI.ArcGIS.Geodatabase.IVersionedWorkspace)
                {
                    m_chkChangedOnly.Enabled = true;
                }
                else // for Non-Versioned Workspaces
                {
                    // just disable since the delta class can't look at the edits at this time on SDE or FGDB.
                    m_chkChangedOnly.Enabled = false;
                }
            }
        }

        /// <summary>
        /// This method is needed by the design environment to dispose
        /// a RevSelectionSetDialog object correctly.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Unlike the geometric network dialog, this Dispose does not call GC.SuppressFinalize,
			// and the class declares no finalizer.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is needed by the design environment to initialize
		/// the controls of the RevSelectionSetDialog object.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevSelectionSetsWorkspaceOnlyDialog));
			this.SuspendLayout();
			// 
			// RevSelectionSetsWorkspaceOnlyDialog
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "RevSelectionSetsWorkspaceOnlyDialog";
			this.ResumeLayout(false);

		}
		#endregion
        #endregion
	}
}
