/*
 * Tree node that sits above check nodes and can hold a link to one check node. RefreshNode either
 * labels the node "NO ERRORS" when it has no children, or resets its colours and has each child
 * check node refresh itself.
 */
namespace ESRI.Production.Reviewer.Desktop
{
	using System;
	using Infragistics.Win.UltraWinTree;
	using ESRI.Production.Reviewer.Engine;
	using System.Runtime.InteropServices;
	using ESRI.Production.Desktop;


	/// <summary>
	/// Summary description for ReviewerInfragisticsErrorNode.
	/// </summary>
	[ComVisible(false)]
	public class ReviewerInfragisticsErrorNode : Infragistics.Win.UltraWinTree.UltraTreeNode
	{
		/// <summary>
		/// Check node tied to this error node, read and written only through CheckTreeCheckNode;
		/// this class never assigns it itself.
		/// </summary>
		private ReviewerInfragisticsCheckNode			m_ipCheckNode;

		public ReviewerInfragisticsErrorNode()
		{
			
		}
		protected override void OnDispose()
		{
			// Children are released first, then the image lists, then the appearance objects held
			// by Override, and only then the base node.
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

		/// <summary>
		/// This method recursively refreshes the node
		/// </summary>
		public void RefreshNode()
		{
			try
			{
				// With no children, the label is replaced by a placeholder; when children exist,
				// the label is left as it is.
				if(this.Nodes.Count == 0)
				{
					this.Text = "NO ERRORS" ;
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
							// Each child is cast to a check node and refreshes its own display.
							ReviewerInfragisticsCheckNode childNode = this.Nodes[i] as ReviewerInfragisticsCheckNode;
							childNode.RefreshNode();
						}
					}
				}

			}
			catch(System.Exception e)
			{
				// Any failure, including one raised by a child refresh, is rethrown under this
				// node's message, with the original kept as the inner exception.
				throw new System.Exception("Unable to Refresh Error Node", e);
			}
		}

		/// <summary>
		/// Returns the m_ipCheckNode
		/// </summary>
		public ReviewerInfragisticsCheckNode CheckTreeCheckNode
		{
			get
			{
				return m_ipCheckNode;
			}
			set
			{
				m_ipCheckNode	= value;
			}
		}
	}
}
