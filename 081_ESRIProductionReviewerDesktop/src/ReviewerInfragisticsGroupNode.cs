/*
 * Tree node for a group whose children are check nodes. RefreshNode shows "NO BATCH JOB" when the
 * group is empty; otherwise it resets the colours and refreshes each child. Failures are reported
 * through ExceptionHandler and then rethrown. The node can hold a link to another group node, and
 * a flag lets its disposal run only once.
 */
namespace ESRI.Production.Reviewer.Desktop
{
	using System;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win;
	using ESRI.Production.Reviewer.Engine;
	using ESRI.Production.Engine;
	using System.Runtime.InteropServices;
	using ESRI.Production.Desktop;


	/// <summary>
	/// Summary description for ReviewerInfragisticsGroupNode.
	/// </summary>
	[ComVisible(false)]
	public class ReviewerInfragisticsGroupNode : Infragistics.Win.UltraWinTree.UltraTreeNode
	{
		/// <summary>
		/// Another group node linked to this one through CheckTreeGroupNode; this class stores it
		/// but never reads it.
		/// </summary>
		private ReviewerInfragisticsGroupNode			m_ipCheckTreeGroupNode;
		/// <summary>
		/// Starts false and is set by the first OnDispose call, so any later call skips all release
		/// steps.
		/// </summary>
		private bool									m_bIsDisposed;

		/// <summary>
		/// Only this constructor turns on label editing, the editor and paste; nodes built with a
		/// key and text keep the default Override settings.
		/// </summary>
		public ReviewerInfragisticsGroupNode()
		{
			this.Override.LabelEdit = DefaultableBoolean.True;
			this.Override.UseEditor = DefaultableBoolean.True;
			this.Override.AllowPaste = DefaultableBoolean.True;
		}
		public ReviewerInfragisticsGroupNode(string key, string text)
		{
			this.Key	= key;
			this.Text	= text;
		}


		protected override void OnDispose()
		{
			if(!m_bIsDisposed)
			{
				// The flag is set before anything is released, so a second call, even one made
				// while the children are being disposed, does nothing.
				m_bIsDisposed = true;

				for(int i = 0; i < this.Nodes.Count; i++)
					this.Nodes[i].Dispose();

				this.LeftImages.Dispose();
				this.RightImages.Dispose();

				this.Override.ActiveNodeAppearance.Dispose();
				this.Override.NodeAppearance.Dispose();

				this.Override.ExpandedNodeAppearance.Dispose();
				this.Override.HotTrackingNodeAppearance.Dispose();
				this.Override.SelectedNodeAppearance.Dispose();
				this.Override.Dispose();

				base.OnDispose();
			}
		}

		/// <summary>
		/// This method recursively refreshes the node
		/// </summary>
		public void RefreshNode()
		{
			try
			{
				// An empty group gets a placeholder label; a group with children keeps its current
				// text.
				if(this.Nodes.Count == 0)
				{
                    this.Text = "NO BATCH JOB";
					this.Nodes.Clear();
				}
				else
				{
					//initialize the node appearance
					this.Override.NodeAppearance.BackColor = System.Drawing.Color.White;
					this.Override.NodeAppearance.ForeColor = System.Drawing.Color.Black;
						
					//refresh the checks of this node
					if(this.Nodes.Count > 0)
					{
						for(int i = 0; i < this.Nodes.Count; i++)
						{
							ReviewerInfragisticsCheckNode childNode = this.Nodes[i] as ReviewerInfragisticsCheckNode;
							childNode.RefreshNode();
						}
					}
				}

			}
			catch(System.Exception e)
			{
				// The failure goes to the shared handler first and is then still rethrown, so the
				// caller sees it too.
				ExceptionHandler.HandleException("Unable to Refresh Group Node", e);
				throw new System.Exception("Unable to Refresh Group Node", e);
			}
		}

		/// <summary>
		/// Returns the m_ipCheckTreeGroupNode
		/// </summary>
		public ReviewerInfragisticsGroupNode CheckTreeGroupNode
		{
			get
			{
				return m_ipCheckTreeGroupNode;
			}
			set
			{
				m_ipCheckTreeGroupNode	= value;
			}
		}
	}
}
