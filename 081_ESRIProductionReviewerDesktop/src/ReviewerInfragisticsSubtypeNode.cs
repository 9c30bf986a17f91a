/*
 * Tree node for one subtype, holding its code, field name and display name as plain fields that
 * callers set. RefreshNode copies only the display name into the node's label. Dataset nodes call
 * it on each child during their own refresh.
 */
namespace ESRI.Production.Reviewer.Desktop
{
	using System;
	using Infragistics.Win.UltraWinTree;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.Production.Reviewer.Engine;
	using ESRI.Production.Engine;
	using ESRI.Production.Desktop;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Summary description for ReviewerInfragisticsSubtypeNode.
	/// </summary>
	[ComVisible(false)]
	public class ReviewerInfragisticsSubtypeNode : Infragistics.Win.UltraWinTree.UltraTreeNode
	{
		/// <summary>
		/// Stays 0 until SubtypeCode is set; nothing in this class reads or checks it.
		/// </summary>
		private int				m_nSubtypeCode;
		/// <summary>
		/// Both strings start empty rather than null, so RefreshNode on a new node sets an empty
		/// label.
		/// </summary>
		private string			m_sSubtypeFieldName = "";
		private string			m_sSubtypeName = "";

		public ReviewerInfragisticsSubtypeNode()
		{
		}


		protected override void OnDispose()
		{
			// Same release order as the other node types: children, image lists, appearances,
			// Override, then the base node.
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
                // The label comes from SubtypeName alone; the code and field name are not
                // displayed.
                this.Text = m_sSubtypeName; 
			}
			catch(System.Exception e)
			{
				// The error is reported under a generic caption, then rethrown wrapped with a
				// subtype-specific message.
				ExceptionHandler.HandleException("Data Reviewer", e);
				throw new System.Exception("Unable to Refresh Subtype Node", e);
			}
		}

		/// <summary>
		/// Returns the m_sSubtypeName
		/// </summary>
		public string SubtypeName
		{
			get
			{
				return m_sSubtypeName;
			}
			set
			{
				m_sSubtypeName	= value;
			}
		}

		/// <summary>
		/// Returns the m_sSubtypeFieldName
		/// </summary>
		public string SubtypeFieldName
		{
			get
			{
				return m_sSubtypeFieldName;
			}
			set
			{
				m_sSubtypeFieldName	= value;
			}
		}

		/// <summary>
		/// Returns the m_nSubtypeCode
		/// </summary>
		public int SubtypeCode
		{
			get
			{
				return m_nSubtypeCode;
			}
			set
			{
				m_nSubtypeCode	= value;
			}
		}

	}
}
