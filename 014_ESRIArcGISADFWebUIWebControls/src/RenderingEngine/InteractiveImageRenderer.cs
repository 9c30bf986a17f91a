using System;
using System.Collections;
using System.Web.UI;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.RenderingEngine
{
	/// <summary>
	/// Abstract class for render an interactive image. 
	/// </summary>
	[Serializable]		
	public abstract class InteractiveImageRenderer
	{
		#region Variables
		public CartoDisplay Control;
		public string ControlID;
		public string PageID;
		public string FormID;

		public Color DragBoxColor;
		public int DragLineWidth;
		public BrowserName BrowserName;
		public string ToolTip;
		public string ClientScriptsLocation;
		public bool EnableClientPostBack;
		public string CellName;
		public double ActualBorderWidth;
		public int AdjustedImageWidth;
		public int AdjustedImageHeight;

		#endregion
		#region Constructor
			/// <summary>
			/// Constructor for InteractiveImageRenderer class. 
			/// </summary>
			/// <param name="control"></param>
			/// <param name="controlID"></param>
			/// <param name="pageID"></param>
			/// <param name="formID"></param>
			/// <param name="dragBoxColor"></param>
			/// <param name="toolTip"></param>
			/// <param name="clientScriptsLocation"></param>
			/// <param name="enableClientPostBack"></param>
			/// <param name="cellName"></param>
			public InteractiveImageRenderer(CartoDisplay control, string controlID, string pageID, string formID, 
				System.Drawing.Color dragBoxColor, int dragLineWidth, BrowserName browserName, string toolTip, string clientScriptsLocation,
				bool enableClientPostBack, string cellName)
			{
				this.Control = control;
				this.ControlID = controlID;
				this.PageID = pageID;
				this.FormID = formID;
			
				this.DragBoxColor = dragBoxColor;
				this.DragLineWidth = dragLineWidth;
				this.BrowserName = browserName;

				this.ToolTip = toolTip;
				this.ClientScriptsLocation = clientScriptsLocation;
				this.EnableClientPostBack = enableClientPostBack;
				this.CellName = cellName;

				// The border width is computed first because the adjusted image height and width
				// both subtract it.
				this.ActualBorderWidth = RenderUtility.GetActualBorderWidth(control);
				this.AdjustedImageHeight = RenderUtility.GetAdjustedImageHeight(control, this.ActualBorderWidth);
				this.AdjustedImageWidth = RenderUtility.GetAdjustedImageWidth(control, this.ActualBorderWidth);
			}
			#endregion
		#region Abstract method
			/// <summary>
			/// method to register hidden fields (hitmapName, nativeXdim and nativeYdim)
			/// </summary>
			public abstract void RegisterHiddenFields();
			#endregion
		#region Common renderer method
		/// <summary>
		/// This method writes the control's HTML to an <see cref="System.Web.HttpContext.Response"/> object.
		/// </summary>
		/// <param name="writer">the writer used to write to the <see cref="System.Web.HttpContext.Response"/> object</param>
		public virtual void Render(HtmlTextWriter writer, string attributeName, string attributeContent)
		{
			RenderUtility.RenderHtmlAttribute(writer, attributeName, attributeContent);
			writer.Write(GetHtml());
			// The HTML is flushed before scripts are gathered so markup reaches the response ahead
			// of the script registrations.
			writer.Flush();
			Hashtable scriptText = GetScripts();
			// During an asynchronous request the scripts are not rendered here; hidden fields are
			// still registered in both cases.
			if (!Control.IsAsync)
				RenderUtility.RenderScripts(scriptText, Control.Page);
			RegisterHiddenFields();
		}

		/// <summary>
		/// retrieves the Html for this control.
		/// </summary>
		/// <returns>The Html for this control.</returns>
		public virtual string GetHtml()
		{
			return RenderUtility.ConstructHtml(Control, this.ControlID, this.CellName, this.ActualBorderWidth, this.AdjustedImageWidth, this.AdjustedImageHeight, this.DragBoxColor, this.ToolTip, this.BrowserName);
		}

		/// <summary>
		/// retrieves the client-side scripts for this control.
		/// </summary>
		/// <returns>A hashtable containing the client-side scripts for this control.</returns>		
		public virtual Hashtable GetScripts()
		{
			Hashtable scripts = new Hashtable();

			// The form ID script is always included; derived renderers can add entries to the
			// returned table.
			scripts.Add("formid", RenderUtility.GetFormIDScript(this.FormID));
			
			return scripts;
		}
			
			#endregion
		}
}
