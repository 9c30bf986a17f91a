/*
 * Builds the server-side markup for a rich-text HTML editor and hands the client IDs of its parts
 * to the ESRI.ADF.UI.HtmlEditor script component. CreateChildControls assembles a bordered
 * container holding a live toolbar, a hidden greyed copy of it and an iframe, then a hidden
 * multi-line source textbox, link and table dialogs and two hidden launch buttons. The toolbar
 * builder also creates the font name and size dropdown panels, the color palette and the fields
 * list, and places them inside toolbar cells. At run time rendering registers a startup script
 * that passes every child's ClientID to $create, so all child fields must be built before render;
 * in the designer two caption labels are drawn instead.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Drawing;
using System.Globalization;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Reflection;
using System.ComponentModel;
using System.Resources;
using System.IO;
using System.Drawing.Design;
using System.Web;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using AjaxControlToolkit;
using ESRI.ArcGIS.ADF.Web;

[assembly: WebResource("ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.HtmlEditor.js", "text/javascript")]
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	[ClientScriptResource("ESRI.ADF.UI.HtmlEditor", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.HtmlEditor.js")]
	internal class HtmlEditor : WebControl
	{
		/// <summary>
		/// The child controls are kept as fields so GetExtenderScript can read their ClientIDs
		/// after CreateChildControls and GenerateToolbar have built them.
		/// </summary>
		private HtmlGenericControl editorIFrame;
		private HtmlTable toolbarTable;
		private HtmlTable disabledToolbarTable;
		private InsertLinkDialog insertLinkDialog;
		private FieldsList fieldsList;
		private ColorPalette colorPalette;
		private InsertTableDialog insertTableWindow;
		private HtmlGenericControl fontNamesPanel;
		private HtmlGenericControl fontSizesPanel;
		private HtmlGenericControl editorContainerDiv;
		private HtmlGenericControl textAreaContainerDiv;
		private TextBox sourceViewEditor;
		private HtmlInputButton btnLaunchLinkDialog;
		private HtmlInputButton btnLaunchTableDialog;
		/// <summary>
		/// Passed to the client script as modalDialogBackgroundCssClass; empty unless a caller sets
		/// it.
		/// </summary>
		private string _modalDialogBackgroundCssClass = string.Empty;
		private string _modalDialogHeaderCssClass = "modalDialogHeaderRow";


		/// <summary>
		/// Stored through StateManager under "editorHeight". When nothing is stored it reads as 185
		/// pixels, and CreateChildControls copies it onto the iframe's height.
		/// </summary>
		[NotifyParentProperty(true)]
		[Category("Dimension")]
		[Description("Get or set the height of the editor")]
		[PersistenceMode(PersistenceMode.Attribute)]
		internal Unit EditorHeight
		{
			get
			{
				object o = StateManager.GetProperty("editorHeight");
				if (o == null)
				{
					Unit height = new Unit(185, UnitType.Pixel);
					return height;
				}
				
				// The cast expects a Unit; any other object stored under this key throws
				// InvalidCastException here.
				return (Unit)o;
			}
			set
			{
				StateManager.SetProperty("editorHeight", value);
			}
		}
		/// <summary>
		/// Stored through StateManager under "editorWidth", and reads as 486 pixels when nothing
		/// has been set.
		/// </summary>
		[PersistenceMode(PersistenceMode.Attribute)]
		[NotifyParentProperty(true)]
		[Description("Get or set the width of the editor")]
		[Category("Dimension")]
		internal Unit EditorWidth
		{
			get
			{
				object o = StateManager.GetProperty("editorWidth");
				if (o == null)
				{
					Unit width = new Unit(486, UnitType.Pixel);
					return width;
				}

				return (Unit)o;
			}
			set
			{
				StateManager.SetProperty("editorWidth", value);
			}
		}

		/// <summary>
		/// Placed inside double quotes in the $create call as the last property, exactly as given.
		/// </summary>
		internal string ModalDialogBackgroundCssClass
		{
			get { return _modalDialogBackgroundCssClass; }
			set { _modalDialogBackgroundCssClass = value; }
		}

		internal string ModalDialogHeaderCssClass
		{
			get { return _modalDialogHeaderCssClass; }
			set { _modalDialogHeaderCssClass = value; }
		}

		protected override void CreateChildControls()
		{
			// Clearing first means a second call rebuilds the children instead of adding another
			// set with the same IDs.
			Controls.Clear();
			
			// Create the editor container div
			editorContainerDiv = new HtmlGenericControl("div");
			editorContainerDiv.ID = "editorContainerDiv";
			editorContainerDiv.Style[HtmlTextWriterStyle.Padding] = "0px";
			editorContainerDiv.Style[HtmlTextWriterStyle.Margin] = "0px";
			editorContainerDiv.Style[HtmlTextWriterStyle.BorderColor] = "black";
			editorContainerDiv.Style[HtmlTextWriterStyle.BorderStyle] = "solid";
			editorContainerDiv.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
			
			// Generate Toolbars
			GenerateToolbar(editorContainerDiv);
			// The disabled toolbar goes into the same container right after the live one. It
			// starts with display none, so only one toolbar shows at first.
			GenerateDisabledToolbar(editorContainerDiv);

			// HTML Editor iframe
			editorIFrame = new HtmlGenericControl("iframe");
			editorIFrame.ID = "EditorIFrame";
			editorIFrame.Style[HtmlTextWriterStyle.Width] = "100%";
			// For example, the default 185-pixel Unit renders here as "185px". The iframe takes
			// the full width of the container.
			editorIFrame.Style[HtmlTextWriterStyle.Height] = EditorHeight.ToString();
			editorIFrame.Attributes["scrolling"] = "yes";
            // Internet Explorer below major version 7 gets no src attribute, so its iframe starts
            // without a page. Other browsers load the page from GetHtmlEditorUrl, resolved to a
            // URL usable from the current page.
            bool isIE6 = Utility.GetBrowserName(Page) == BrowserName.InternetExplorer && (Page.Request.Browser.MajorVersion < 7);
            if(!isIE6)
                editorIFrame.Attributes["src"] = Page.ResolveClientUrl(GetHtmlEditorUrl());
			editorContainerDiv.Controls.Add(editorIFrame);
			Controls.Add(editorContainerDiv);

			textAreaContainerDiv = new HtmlGenericControl("div");
			// The source view container starts hidden. Only its ID and the textbox ID reach the
			// client script.
			textAreaContainerDiv.Style[HtmlTextWriterStyle.Display] = "none";
			textAreaContainerDiv.ID = "textAreaContainerDiv";
			textAreaContainerDiv.Style[HtmlTextWriterStyle.Padding] = "0px";
			sourceViewEditor = new TextBox();
			sourceViewEditor.ID = "sourceViewEditor";
			sourceViewEditor.TextMode = TextBoxMode.MultiLine;
			sourceViewEditor.Style[HtmlTextWriterStyle.Width] = "100%";
			// The textbox height is fixed at 207 pixels and does not follow EditorHeight.
			sourceViewEditor.Style[HtmlTextWriterStyle.Height] = "207px";
			textAreaContainerDiv.Controls.Add(sourceViewEditor);
			Controls.Add(textAreaContainerDiv);

			// Add the insert link dialog window
			insertLinkDialog = new InsertLinkDialog();
			insertLinkDialog.ID = "InsertLinkDialog";
			Controls.Add(insertLinkDialog);
			
			// Add the toolbar item windows
			insertTableWindow = new InsertTableDialog();
			insertTableWindow.ID = "InsertTableWindow";
			Controls.Add(insertTableWindow);
			
			// These hidden buttons carry no server-side handlers here. Their ClientIDs go to the
			// script as btnLaunchLinkDialogID and btnLaunchTableDialogID.
			btnLaunchLinkDialog = new HtmlInputButton();
			btnLaunchLinkDialog.Style[HtmlTextWriterStyle.Display] = "none";
			btnLaunchLinkDialog.ID = "btnLaunchLinkDialog";
			Controls.Add(btnLaunchLinkDialog);
			
			btnLaunchTableDialog = new HtmlInputButton();
			btnLaunchTableDialog.Style[HtmlTextWriterStyle.Display] = "none";
			btnLaunchTableDialog.ID = "btnLaunchTableDialog";
			Controls.Add(btnLaunchTableDialog);
		}
		#region Render
		/// <summary>
		/// The outer element renders as a div instead of WebControl's default span.
		/// </summary>
		protected override HtmlTextWriterTag TagKey
		{
			get
			{
				return HtmlTextWriterTag.Div;
			}
		}
		protected override void RenderContents(HtmlTextWriter writer)
		{
			// Child controls are rendered before either branch. In the designer the labels
			// therefore follow the children instead of replacing them.
			base.RenderContents(writer);
			
            // At designtime we only render the contents of the control
            if (DesignMode)
			{
				RenderDesignTime(writer);
				return;
			}

			// Render the script to the runtime window
			RenderRuntime(writer);	
		}
		#endregion

		#region Design Time
		/// <summary>
		/// Writes the client ID and a fixed caption as two 9pt Verdana labels. Label.Text is
		/// written without encoding, so the &amp;nbsp; and &lt;br&gt; act as markup.
		/// </summary>
		private void RenderDesignTime(HtmlTextWriter writer)
		{
			// At design time, we don't want to display the contents of the floating window.
			// That would be ugly.

            // Add a label instead to indicate that this is the container.
            Label lbl = new Label();
            lbl.Font.Size = new FontUnit(9);
            lbl.Font.Name = "Verdana";
            lbl.Text = "&nbsp;" + this.ClientID + "<br>";

            Label lbl2 = new Label();
            lbl2.Font.Size = new FontUnit(9);
            lbl2.Font.Name = "Verdana";
            lbl2.Text = "&nbsp;Html Editor";

            lbl.RenderControl(writer);
            lbl2.RenderControl(writer);
        }
		#endregion

		/// <summary>
		/// The palette and fields list are created in GenerateToolbar without IDs. They get fixed
		/// IDs here, before render reads their ClientIDs in GetExtenderScript.
		/// </summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			// Assign the IDs of the color palette and the fields list
			colorPalette.ID = "ColorPalette";
			fieldsList.ID = "FieldsList";
		}

		#region Runtime Render
		private void RenderRuntime(HtmlTextWriter writer)
		{
			// We need to manually create the script block so that we can register then wait for startup.
			// If we call Controls.Add(block) the response will write the block to the browser as is. We want to cache it up an write at the correct time.
			StringBuilder sb = new StringBuilder();
			// Wrapping the call in Sys.Application.add_init makes the $create run when the client
			// AJAX application initializes, not while the script block is parsed.
			sb.AppendLine(@"Sys.Application.add_init(function() {");
			string script = GetExtenderScript();
			sb.AppendLine(script);
			sb.AppendLine(@"});");
			// The key is ClientID plus "_startup", so each editor instance registers its script
			// once per page. The final true asks ScriptManager to add the script tags.
			ScriptManager.RegisterStartupScript(this, GetType(), ClientID + "_startup", sb.ToString(), true);
		}

		/// <summary>
		/// Builds the $create call: {0} is this control's ClientID, looked up with $get as the host
		/// element, and {1} to {15} are the children's ClientIDs followed by the background class.
		/// For example, {1} becomes the iframe's ClientID under "editorIFrameID".
		/// </summary>
		private string GetExtenderScript()
		{
			// The doubled braces are string.Format escapes that become single literal braces
			// around the properties object. The two nulls pass no events and no references.
			const string scriptTemplate = "" +
				@"$create(ESRI.ADF.UI.HtmlEditor, {{"
				+ "\"editorIFrameID\":\"{1}\","
				+ "\"toolbarID\":\"{2}\","
				+ "\"linkDialogWindowID\":\"{3}\","
				+ "\"fieldsListID\":\"{4}\","
				+ "\"disabledToolbarTableID\":\"{5}\","
				+ "\"colorPaletteID\":\"{6}\","
				+ "\"insertTableWindowID\":\"{7}\","
				+ "\"fontNamesPanelID\":\"{8}\","
				+ "\"fontSizesPanelID\":\"{9}\","
				+ "\"editorContainerDivID\":\"{10}\","
				+ "\"textAreaContainerDivID\":\"{11}\","
				+ "\"sourceViewEditorID\":\"{12}\","
				+ "\"btnLaunchLinkDialogID\":\"{13}\","
				+ "\"btnLaunchTableDialogID\":\"{14}\","
				+ "\"modalDialogBackgroundCssClass\":\"{15}\"}}, null, null, $get('{0}'));";

			// The argument order must match the template indices; for example fontNamesPanel and
			// fontSizesPanel fill {8} and {9}. All values are strings, so the invariant culture
			// matters only for the format call itself.
			return string.Format(CultureInfo.InvariantCulture, scriptTemplate, ClientID, editorIFrame.ClientID,
				toolbarTable.ClientID, insertLinkDialog.ClientID, fieldsList.ClientID, disabledToolbarTable.ClientID,
				colorPalette.ClientID, insertTableWindow.ClientID, fontNamesPanel.ClientID, fontSizesPanel.ClientID,
				editorContainerDiv.ClientID, textAreaContainerDiv.ClientID, sourceViewEditor.ClientID,
				btnLaunchLinkDialog.ClientID, btnLaunchTableDialog.ClientID, ModalDialogBackgroundCssClass);
		}
		#endregion

		#region Font Size and Name Windows

		/// <summary>
		/// Fills the panel with a white table without padding or spacing holding three buttons.
		/// Their element ids are "1", "2" and "4", with no 3, and their captions come from the
		/// named string resources.
		/// </summary>
		private void GenerateFontSizesWindow(HtmlGenericControl pnl)
		{
			Table tbl = new Table();
			pnl.Controls.Add(tbl);
			tbl.CellPadding = tbl.CellSpacing = 0;
			tbl.BackColor = Color.White;

			AddRowWithButton(tbl, "1", "txtFontSizeSmall");
			AddRowWithButton(tbl, "2", "txtFontSizeMedium");
			AddRowWithButton(tbl, "4", "txtFontSizeLarge");
		}

		/// <summary>
		/// Here each button's element id is the font name itself, including the spaces in "Times
		/// New Roman".
		/// </summary>
		private void GenerateFontTypesWindow(HtmlGenericControl pnl)
		{
			Table tbl = new Table();
			pnl.Controls.Add(tbl);
			tbl.CellPadding = tbl.CellSpacing = 0;
			tbl.BackColor = Color.White;

			AddRowWithButton(tbl, "Arial", "txtFontArial");
			AddRowWithButton(tbl, "Courier", "txtFontCourier");
			AddRowWithButton(tbl, "Times New Roman", "txtFontTimesNewRoman");
			AddRowWithButton(tbl, "Verdana", "txtFontVerdana");
		}
		#endregion

		#region Toolbar Generation

		/// <summary>
		/// The dropdown panels, palette and fields list are created before the row so they can be
		/// nested in the cells of the font name, font size, forecolor and insert-field buttons. The
		/// row's 18 buttons and 4 separators line up one for one with the disabled toolbar.
		/// </summary>
		private void GenerateToolbar(HtmlGenericControl div)
		{
			// Generate the floating window that displays the available font names
			fontNamesPanel = GenerateDropDownWindowPanel("fontTypesDropDownWindow");
			GenerateFontTypesWindow(fontNamesPanel);

			// Repeat for the font sizes window
			fontSizesPanel = GenerateDropDownWindowPanel("fontSizesDropDownWindow");
			GenerateFontSizesWindow(fontSizesPanel);

			fieldsList = new FieldsList();
			colorPalette = new ColorPalette();

			toolbarTable = new HtmlTable();
			toolbarTable.CellPadding = toolbarTable.CellSpacing = 0;
			toolbarTable.ID = "toolbar";
			toolbarTable.Style[HtmlTextWriterStyle.Width] = "100%";
			toolbarTable.Style[HtmlTextWriterStyle.PaddingTop] = "0px";
			toolbarTable.Style[HtmlTextWriterStyle.PaddingBottom] = "0px";
			toolbarTable.Style[HtmlTextWriterStyle.Height] = "20px";

			div.Controls.Add(toolbarTable);

			HtmlTableRow row = new HtmlTableRow();
			toolbarTable.Rows.Add(row);

			// The last argument becomes the image's literal id attribute, e.g. id="fontname". It
			// is set through Attributes, not ID, so naming containers add no prefix.
			HtmlTableCell cell = GenerateToolbarItem(row, "fontType.gif", "TooltipChangeFont", "fontname");
			
			cell.Controls.Add(fontNamesPanel);
			
			cell = GenerateToolbarItem(row, "fontSize.gif", "TooltipChangeFontSize", "fontsize");
			cell.Controls.Add(fontSizesPanel);
			GenereateToolbarItemSeperator(row);

			GenerateToolbarItem(row, "bold.gif", "TooltipBold", "bold");
			GenerateToolbarItem(row, "italic.gif", "TooltipItalic", "italic");
			GenerateToolbarItem(row, "underline.gif", "TooltipUnderline", "underline");

			// The palette sits only in the forecolor cell; the backcolor cell below holds just its
			// image.
			cell = GenerateToolbarItem(row, "forecolor.gif", "TooltipForecolor", "forecolor");
			cell.Controls.Add(colorPalette);

			GenerateToolbarItem(row, "hilitecolor.gif", "TooltipBackColor", "backcolor");
			GenereateToolbarItemSeperator(row);

			GenerateToolbarItem(row, "undo.gif", "TooltipUndo", "undo");
			GenerateToolbarItem(row, "redo.gif", "TooltipRedo", "redo");
			GenereateToolbarItemSeperator(row);

			GenerateToolbarItem(row, "justifyleft.gif", "TooltipJustifyLeft", "justifyleft");
			GenerateToolbarItem(row, "justifycenter.gif", "TooltipJustifyCenter", "justifycenter");
			GenerateToolbarItem(row, "justifyright.gif", "TooltipJustifyRight", "justifyright");
			GenerateToolbarItem(row, "orderedlist.gif", "TooltipOrderedList", "orderedlist");
			GenerateToolbarItem(row, "unorderedlist.gif", "TooltipUnOrderedList", "unorderedlist");
			GenereateToolbarItemSeperator(row);

			GenerateToolbarItem(row, "table.gif", "TooltipInsertTable", "createTable");
			GenerateToolbarItem(row, "createLink.gif", "TooltipInsertLink", "createLink");
			GenerateToolbarItem(row, "insertImage.gif", "TooltipInsertImage", "insertImage");

			cell = GenerateToolbarItem(row, "insertField.gif", "TooltipInsertField", "insertField");
			cell.Controls.Add(fieldsList);
		}

		/// <summary>
		/// The disabled row repeats the live toolbar's layout with gray images. Its images carry no
		/// id, tooltip or pointer cursor, and the whole table starts hidden.
		/// </summary>
		private void GenerateDisabledToolbar(HtmlGenericControl div)
		{
			disabledToolbarTable = new HtmlTable();
			disabledToolbarTable.CellPadding = disabledToolbarTable.CellSpacing = 0;
			disabledToolbarTable.ID = "disabledToolbar";
			disabledToolbarTable.Style[HtmlTextWriterStyle.Width] = "100%";
			disabledToolbarTable.Style[HtmlTextWriterStyle.PaddingTop] = "0px";
			disabledToolbarTable.Style[HtmlTextWriterStyle.PaddingBottom] = "0px";
			disabledToolbarTable.Style[HtmlTextWriterStyle.Height] = "20px";
			disabledToolbarTable.Style[HtmlTextWriterStyle.Display] = "none";
			div.Controls.Add(disabledToolbarTable);

			HtmlTableRow row = new HtmlTableRow();
			disabledToolbarTable.Rows.Add(row);

			GenerateDisabledToolbarItem(row, "fontTypegray.gif");
			GenerateDisabledToolbarItem(row, "fontSizegray.gif");
			GenereateToolbarItemSeperator(row);

			GenerateDisabledToolbarItem(row, "boldgray.gif");
			GenerateDisabledToolbarItem(row, "italicgray.gif");
			GenerateDisabledToolbarItem(row, "underlinegray.gif");
			GenerateDisabledToolbarItem(row, "forecolorgray.gif");
			GenerateDisabledToolbarItem(row, "hilitecolorgray.gif");
			GenereateToolbarItemSeperator(row);

			GenerateDisabledToolbarItem(row, "undogray.gif");
			GenerateDisabledToolbarItem(row, "redogray.gif");
			GenereateToolbarItemSeperator(row);

			GenerateDisabledToolbarItem(row, "justifyleftgray.gif");
			GenerateDisabledToolbarItem(row, "justifycentergray.gif");
			GenerateDisabledToolbarItem(row, "justifyrightgray.gif");
			GenerateDisabledToolbarItem(row, "orderedlistgray.gif");
			GenerateDisabledToolbarItem(row, "unorderedlistgray.gif");
			GenereateToolbarItemSeperator(row);

			GenerateDisabledToolbarItem(row, "tablegray.gif");
			GenerateDisabledToolbarItem(row, "createLinkgray.gif");
			GenerateDisabledToolbarItem(row, "insertImagegray.gif");
			GenerateDisabledToolbarItem(row, "insertFieldgray.gif");
		}

		/// <summary>
		/// Returns an absolutely positioned, hidden white div with a 1px solid black border. The
		/// caller fills it with a button table and nests it in a toolbar cell.
		/// </summary>
		private HtmlGenericControl GenerateDropDownWindowPanel(string id)
		{
			// Create the panel to display the dropdown
			HtmlGenericControl pnl = new HtmlGenericControl("div");
			pnl.ID = id;
			pnl.Style[HtmlTextWriterStyle.Display] = "none";
			pnl.Style[HtmlTextWriterStyle.Position] = "absolute";
			pnl.Style[HtmlTextWriterStyle.BackgroundColor] = "white";
			pnl.Style[HtmlTextWriterStyle.BorderColor] = "black";
			pnl.Style[HtmlTextWriterStyle.BorderStyle] = "solid";
			pnl.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
			return pnl;
		}

		/// <summary>
		/// Adds a bold "|" cell with 3px padding on each side. Both toolbars use it so their
		/// columns stay aligned.
		/// </summary>
		private void GenereateToolbarItemSeperator(HtmlTableRow row)
		{
			HtmlTableCell separatorCell = new HtmlTableCell();
			row.Cells.Add(separatorCell);

			separatorCell.Style[HtmlTextWriterStyle.PaddingLeft] = separatorCell.Style[HtmlTextWriterStyle.PaddingRight] = "3px";
			separatorCell.Style[HtmlTextWriterStyle.FontSize] = "12px";
			separatorCell.Style[HtmlTextWriterStyle.FontWeight] = "bold";

			// Add the image wrapping div
			HtmlGenericControl imageDiv = new HtmlGenericControl("div");
			separatorCell.Controls.Add(imageDiv);
			imageDiv.Attributes["class"] = "htmlEditorButton";			
			separatorCell.InnerText = "|";
		}

		private void GenerateDisabledToolbarItem(HtmlTableRow row, string imageFileName)
		{
			HtmlTableCell cell = new HtmlTableCell();
			row.Cells.Add(cell);

			// Add the image wrapping div
			HtmlGenericControl imageDiv = new HtmlGenericControl("div");
			cell.Controls.Add(imageDiv);

			imageDiv.Attributes["class"] = "htmlEditorButton";

			// Add the image
			System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();

			// The image is an embedded web resource resolved against this control's type. For
			// example, "boldgray.gif" becomes the resource name ending in
			// "Runtime.images.HtmlEditor.boldgray.gif".
			string resourceName = string.Format("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.HtmlEditor.{0}", imageFileName);
			image.ImageUrl = Page.ClientScript.GetWebResourceUrl(this.GetType(), resourceName);
			imageDiv.Controls.Add(image);
		}

		/// <summary>
		/// Returns the new cell so the caller can nest a dropdown panel, palette or fields list
		/// next to the image.
		/// </summary>
		private HtmlTableCell GenerateToolbarItem(HtmlTableRow row, string imageFileName, string toolTipResourceId, string toolID)
		{
			HtmlTableCell cell = new HtmlTableCell();
			row.Cells.Add(cell);

			// Add the image wrapping div
			HtmlGenericControl imageDiv = new HtmlGenericControl("div");
			cell.Controls.Add(imageDiv);

			imageDiv.Attributes["class"] = "htmlEditorButton";

			// Add the image
			System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();
			// toolID becomes the raw element id of the image, without naming-container prefixes.
			image.Attributes["id"] = toolID;
			
			string resourceName = string.Format("ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.HtmlEditor.{0}", imageFileName);

			image.ImageUrl = Page.ClientScript.GetWebResourceUrl(this.GetType(), resourceName);
			// One localized string serves as both the tooltip and the alt text.
			image.ToolTip = image.AlternateText = ResourceUtility.GetStringResource(toolTipResourceId);
			image.Style[HtmlTextWriterStyle.Cursor] = "pointer";

			imageDiv.Controls.Add(image);

			return cell;
		}

		/// <summary>
		/// Appends a 20px row holding one full-width button. btnID becomes the raw element id, and
		/// the caption and title both come from btnResourceId's localized string.
		/// </summary>
		private void AddRowWithButton(Table tbl, string btnID, string btnResourceId)
		{
			TableRow row = new TableRow();
			tbl.Rows.Add(row);
			row.Style[HtmlTextWriterStyle.Cursor] = "pointer";

			TableCell cell = new TableCell();
			row.Cells.Add(cell);
			cell.Style[HtmlTextWriterStyle.Height] = "20px";
			cell.HorizontalAlign = HorizontalAlign.Left;

			HtmlInputButton btn = new HtmlInputButton();
			btn.Attributes["id"] = btnID;
			btn.Style[HtmlTextWriterStyle.Width] = "100%";
			btn.Style[HtmlTextWriterStyle.TextAlign] = "left";
			btn.Style[HtmlTextWriterStyle.PaddingLeft] = "4px";
			btn.Value = btn.Attributes["title"] = ResourceUtility.GetStringResource(btnResourceId);
			btn.Attributes["class"] = "buttonRow";
			// An inline handler greys the button on hover, and the onmouseout handler sets it back
			// to white.
			btn.Attributes["onmouseover"] = @"this.style.backgroundColor='#c0c0c0';";
			btn.Attributes["onmouseout"] = @"this.style.backgroundColor='#ffffff';";
			btn.Style[HtmlTextWriterStyle.Padding] = "0px";

			cell.Controls.Add(btn);
		}

		#endregion

		/// <summary>
		/// Joins the ADF framework client-scripts location with images/HtmlEditor/htmleditor.html.
		/// Path.Combine adds a separator only when the base doesn't already end in one, and returns
		/// just the relative part if the base is empty.
		/// </summary>
		public static string GetHtmlEditorUrl()
		{
			string url = ESRI.ArcGIS.ADF.Web.Utility.GetClientScriptsLocation(ESRI.ArcGIS.ADF.Web.Utility.ScriptsLocation.ADFFrameworkClientScriptsLocation);
			url = System.IO.Path.Combine(url, @"images/HtmlEditor/htmleditor.html");
			return url;
		}
	}
}
