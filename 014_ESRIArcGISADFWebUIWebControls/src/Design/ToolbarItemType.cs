namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
		/// <summary>
		/// Toolbar Item Types Enumeration.
		/// </summary>
		internal enum ToolbarItemType { 
			/// <summary>
			/// Tool
			/// </summary>
			Tool, 
			/// <summary>
			/// Command
			/// </summary>
			Command, 
			/// <summary>
			/// DropDownBox
			/// </summary>
			DropDownBox, 
			/// <summary>
			/// Separtor
			/// </summary>
			Separator, 
			/// <summary>
			/// Space
			/// </summary>
			Space
		};
};
