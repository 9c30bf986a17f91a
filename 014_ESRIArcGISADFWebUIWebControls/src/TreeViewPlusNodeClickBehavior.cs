using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// TreeView Plus Node Click Behavior
	/// </summary>
	[Serializable]
	public enum TreeViewPlusNodeClickBehavior
	{ 
		/// <summary>
		/// Link
		/// </summary>
		Link =0, 
		/// <summary>
		/// Selectable
		/// </summary>
		Selectable =1, 
		/// <summary>
		/// ExpandCollapse
		/// </summary>
		ExpandCollapse = 2, 
		/// <summary>
		/// Click
		/// </summary>
		Click = 3,
        /// <summary>
        /// Node should not be clickable.  No Behavior
        /// </summary>
        None = 4,
        Navigate = 5,
        Select = Selectable,
        SelectionOnly = Selectable,
        PerformNoAction = None,
        DoNothing = None,
        CollapseOnly = ExpandCollapse
	}
}
