/*
 * Shows an error message with an OK button in a floating panel. The message text is stored in
 * StateManager under "prompt"; when it is unset, a localized default is used. CreateChildControls
 * builds a two-row table: the first row holds the message cell and the second holds the OK button,
 * whose client click hides this panel. OnLoad fixes the panel's position and turns off its chrome.
 * RenderContents copies Prompt into the message cell, or shows only the ID in the designer.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Resources;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.Tasks
{
	/// <summary>
	/// Floating panel that shows an error prompt with an OK button.
	/// </summary>
	[
	ToolboxData("<{0}:ErrorDialog runat=\"server\" Width=\"275px\" Height=\"75px\" "+
	" Transparency=\"35\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" TitleBarSeparatorLine=\"False\" "+
	"TitleBarHeight=\"20px\" BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" "+
	"Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"> </{0}:ErrorDialog>")
	]
	internal class ErrorDialog : ESRI.ArcGIS.ADF.Web.UI.WebControls.FloatingPanel
	{
		/// <summary>
		/// Created in CreateChildControls and filled with Prompt only at render time, so it must
		/// exist before RenderContents runs outside design mode.
		/// </summary>
		private TableCell messageTd;

		public ErrorDialog()
		{
			Title = Utility.GetStringResource("ErrorDialogTitle");
		}

		public string Prompt
		{
			get 
			{
				object o = StateManager.GetProperty("prompt");
				// If no prompt is stored, the getter returns the localized default instead of
				// null.
				if (o == null)
					return Utility.GetStringResource("ErrorDialogPrompt");
				else
					return o.ToString();
			}
			set {StateManager.SetProperty("prompt", value);}

		}
		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			
			HtmlButton OKButton = new HtmlButton();
			OKButton.ID = "OK";
			OKButton.InnerText = Utility.GetStringResource("OK");
			// ClientID makes the script hide this specific panel instance, passing
			// 'ButtonClicked=OK' as its argument.
			string argument = string.Format("var argument='ButtonClicked=OK';hideFloatingPanel('{0}', false, argument);", ClientID);
			OKButton.Attributes.Add("onclick", argument);

			// These values replace any Width or Height set earlier whenever the child controls are
			// built. For example, the toolbox default of 275px becomes 350px.
			Width = new Unit(350, UnitType.Pixel);
			Height = new Unit(75, UnitType.Pixel);
			
			Table table = new Table();
			Controls.Add(table);
			TableRow tr = new TableRow();
			table.Rows.Add(tr);
			messageTd = new TableCell();
			tr.Cells.Add(messageTd);
			tr = new TableRow();
			table.Rows.Add(tr);
			TableCell td = new TableCell();
			tr.Cells.Add(td);
			td.Attributes.Add("align", "right");
			td.Controls.Add(OKButton);
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The dialog is pinned at 100px/100px, and z-index 90000 places it above page content
			// with a lower stacking order.
			Style[HtmlTextWriterStyle.Position] = "absolute";
			Style[HtmlTextWriterStyle.Left] = "100px";
			Style[HtmlTextWriterStyle.Top] = "100px";
			Style[HtmlTextWriterStyle.ZIndex] = "90000";
			// With the collapse, close and resize features removed, the OK button is the panel's
			// own dismissal control.
			ExpandCollapseButton = false;
			CloseButton = false;
			WidthResizable = false;
			HeightResizable = false;
		}
		protected override void RenderContents(HtmlTextWriter writer) 
		{
			// The designer shows only the control ID and leaves messageTd untouched.
			if (DesignMode)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Div);
				writer.RenderBeginTag(HtmlTextWriterTag.Span);
				writer.WriteLine(string.Format("{0}", ID));
				writer.RenderEndTag();
				writer.RenderEndTag();
				return;
			}
			// Copying Prompt just before rendering picks up a prompt set at any point earlier in
			// the request.
			messageTd.Text = Prompt;
			base.RenderContents(writer);
		}	
	}
}
