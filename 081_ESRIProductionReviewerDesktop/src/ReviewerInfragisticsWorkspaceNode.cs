/*
 * An UltraTree node for a geodatabase workspace that holds the workspace reference and reports its
 * connection string. Callers set Workspace before reading WorkspaceConnectionString, which throws
 * when it is unset. RefreshNode restyles a node that has children and then calls RefreshNode on
 * each child, which must be a ReviewerInfragisticsRelationshipClassNode. OnDispose releases the
 * children first and then the node's own image and appearance objects.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Desktop.Common;

namespace ESRI.Production.Reviewer.Desktop
{
	[ComVisible(false)]
	public class ReviewerInfragisticsWorkspaceNode : UltraTreeNode
	{
		private IWorkspace			m_ipWorkspace = null;
		/// <summary>
		/// Selection type that RefreshNode applies to this node's override: extended auto-drag,
		/// unless the node was built with blnEditable true, which gives single selection.
		/// </summary>
		private SelectType			eSelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;

		/// <summary>
		/// Only this constructor sets these override flags; the other constructors leave the
		/// override at its defaults.
		/// </summary>
		public ReviewerInfragisticsWorkspaceNode()
		{
			this.Override.LabelEdit =  Infragistics.Win.DefaultableBoolean.False;
			this.Override.UseEditor = Infragistics.Win.DefaultableBoolean.True;
			this.Override.AllowCopy = Infragistics.Win.DefaultableBoolean.True;
			this.Override.AllowPaste =  Infragistics.Win.DefaultableBoolean.False;
		}

		public ReviewerInfragisticsWorkspaceNode(bool blnEditable)
		{
			if(blnEditable)
			{
				this.eSelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			}

		}

		~ReviewerInfragisticsWorkspaceNode()
		{
			m_ipWorkspace = null;

		}

		public ReviewerInfragisticsWorkspaceNode(string key, string text)
		{
			this.Key = key;
			this.Text = text;
		}

		/// <summary>
		/// Children are disposed before this node's image lists, appearances and override, and the
		/// base class runs last.
		/// </summary>
		protected override void OnDispose()
		{
			for(int i=0; i< this.Nodes.Count; i++)
			{
				this.Nodes[i].Dispose();
			}

			LeftImages.Dispose();
			RightImages.Dispose();

			this.Override.ActiveNodeAppearance.Dispose();
			this.Override.NodeAppearance.Dispose();
			this.Override.ExpandedNodeAppearance.Dispose();
			this.Override.HotTrackingNodeAppearance.Dispose();
			this.Override.SelectedNodeAppearance.Dispose();
			this.Override.Dispose();
			base.OnDispose();
		}

		public void RefreshNode()
		{
			try
			{

				if(this.Nodes.Count > 0)
				{
					this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
					this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
					this.AllowCellEdit = Infragistics.Win.UltraWinTree.AllowCellEdit.ReadOnly;
					this.Override.SelectionType = this.eSelectionType;
					this.Override.LabelEdit = Infragistics.Win.DefaultableBoolean.False;

					for(int i = 0; i< this.Nodes.Count; i++)
					{
						// Every child must be a ReviewerInfragisticsRelationshipClassNode; for any
						// other child the as cast yields null, the call throws, and the catch
						// below wraps that exception.
						ReviewerInfragisticsRelationshipClassNode tvtc = this.Nodes[i] as ReviewerInfragisticsRelationshipClassNode;
						tvtc.RefreshNode();
					}
				}
			}
			catch(Exception ex)
			{
				// Any failure is rethrown with the original exception kept as the inner exception.
				throw new Exception("Unable to Refresh Group Node", ex);	
			}

		}

		public IWorkspace Workspace
		{
			get {return m_ipWorkspace;}
			set
			{
				m_ipWorkspace = value;
			}
		}

		public string WorkspaceConnectionString
		{
			get
			{
				if(m_ipWorkspace == null)
				{
					throw new Exception("Workspace Node not initialized");
				}

				// The connection string is read from the workspace's FullName, taken as
				// IWorkspaceName2.
				IDataset ipDB = m_ipWorkspace as IDataset;
				return ((IWorkspaceName2)ipDB.FullName).ConnectionString;

			}
		}




	}
}
