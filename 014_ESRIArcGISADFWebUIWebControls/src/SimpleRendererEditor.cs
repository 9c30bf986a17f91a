/*
 * A server control that renders a hidden div holding a simple renderer editor. Its contents are a
 * clickable symbol swatch, an activity image, line, fill and marker symbol dialogs, and three
 * hidden buttons. On non-async requests it hands all their client ids to the client component
 * ESRI.ADF.UI.SimpleRendererEditor through a $create startup script. CreateChildControls must run
 * before OnPreRender, which reads the fields it fills. ModalDialogHeaderCssClass is copied into
 * each dialog when the dialogs are created, while the background class is kept in StateManager and
 * read at prerender.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using BaseAjaxControlToolkit = AjaxControlToolkit;
using System.Reflection;
using System.Web;
using System.Web.UI;


namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  /// <summary>
  /// Registers the script that defines the client type named in the $create call below.
  /// </summary>
  [ClientScriptResource("ESRI.ADF.UI.SimpleRendererEditor", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.SimpleRendererEditor.js")]
  internal class SimpleRendererEditor : WebControl
  {
    private Button launchLineSymbolDialogBtn;
    private Button launchFillSymbolDialogBtn;
    private Button launchMarkerSymbolDialogBtn;

    private LineSymbolDialog lineSymbolDialog;
    private FillSymbolDialog fillSymbolDialog;
    private MarkerSymbolDialog markerSymbolDialog;

    private HtmlTableCell symbolImageCell;
    private Image progressImage;

    /// <summary>
    /// Only read while the dialogs are being created, so it must be set before CreateChildControls
    /// to have any effect.
    /// </summary>
    private string _modalDialogHeaderCssClass = "modalDialogHeaderRow";
    internal string ModalDialogHeaderCssClass
    {
      get { return _modalDialogHeaderCssClass; }
      set { _modalDialogHeaderCssClass = value; }
    }

    protected override void CreateChildControls()
    {
      base.CreateChildControls();

      HtmlTable table = new HtmlTable();
      Controls.Add(table);
      HtmlTableRow row = new HtmlTableRow();
      table.Rows.Add(row);

      HtmlTableCell cell = new HtmlTableCell();
      row.Cells.Add(cell);
      // The outer cell holds the swatch table, but the field keeps the inner bordered cell
      // returned here, and that cell's ClientID is sent as SymbolImageCellID.
      this.symbolImageCell = GenerateSymbolImageTableCell(cell);
      cell = new HtmlTableCell();
      cell.VAlign = "center";
      row.Cells.Add(cell);
      progressImage = new Image();
      progressImage.ImageUrl = ResourceUtility.GetImage("callbackActivityIndicator.gif", this, typeof(ActivityIndicatorNode), "Runtime");
      // The image starts hidden. Its ClientID is sent as progressImageID.
      progressImage.Style[HtmlTextWriterStyle.Display] = "none";
      cell.Controls.Add(progressImage);

      this.lineSymbolDialog = new LineSymbolDialog();
      this.lineSymbolDialog.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
      Controls.Add(this.lineSymbolDialog);

      this.fillSymbolDialog = new FillSymbolDialog();
      this.fillSymbolDialog.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
      Controls.Add(this.fillSymbolDialog);

      this.markerSymbolDialog = new MarkerSymbolDialog();
      this.markerSymbolDialog.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
      Controls.Add(this.markerSymbolDialog);

      // The buttons are hidden and only referenced by their ids in the startup script.
      launchLineSymbolDialogBtn = new Button();
      launchLineSymbolDialogBtn.Style[HtmlTextWriterStyle.Display] = "none";
      Controls.Add(launchLineSymbolDialogBtn);
      launchFillSymbolDialogBtn = new Button();
      launchFillSymbolDialogBtn.Style[HtmlTextWriterStyle.Display] = "none";
      Controls.Add(launchFillSymbolDialogBtn);
      launchMarkerSymbolDialogBtn = new Button();
      launchMarkerSymbolDialogBtn.Style[HtmlTextWriterStyle.Display] = "none";
      Controls.Add(launchMarkerSymbolDialogBtn);
    }

    /// <summary>
    /// Gives the given cell a pointer cursor and nests a 16px one-cell table in it. That table's
    /// cell has a 1px solid black border and shows the transparent fill image. The method returns
    /// that inner cell, not the one passed in.
    /// </summary>
    private HtmlTableCell GenerateSymbolImageTableCell(HtmlTableCell cell)
    {
      cell.Style[HtmlTextWriterStyle.Cursor] = "pointer";
      HtmlTable table = new HtmlTable();
      table.CellSpacing = table.CellPadding = 0;
      table.Width = "16px";
      cell.Controls.Add(table);
      HtmlTableRow borderRow = new HtmlTableRow();
      table.Rows.Add(borderRow);
      HtmlTableCell borderCell = new HtmlTableCell();
      borderCell.Style[HtmlTextWriterStyle.BorderStyle] = "solid";
      borderCell.Style[HtmlTextWriterStyle.BorderColor] = "black";
      borderCell.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
      borderCell.Style[HtmlTextWriterStyle.Padding] = "0";
      borderRow.Cells.Add(borderCell);
      Image image = new Image();
      // Reads Page, so the control must already be on a page when child controls are created.
      image.ImageUrl = Utility.GetImageResourceURL(typeof(SimpleRendererEditor), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.transparentFill.gif");
      borderCell.Controls.Add(image);
      return borderCell;
    }


    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);
      // During async postbacks this block is skipped, so ids are not reassigned and neither the
      // script nor the stylesheet link is added again.
      if (!this.IsAsync)
      {
        // IDs are built from this control's ClientID, so "editor1" gives
        // "editor1_lineSymbolDialog". They are set here, before the ClientIDs are read into the
        // script.
        this.lineSymbolDialog.ID = string.Format("{0}_lineSymbolDialog", this.ClientID);
        this.fillSymbolDialog.ID = string.Format("{0}_fillSymbolDialog", this.ClientID);
        this.markerSymbolDialog.ID = string.Format("{0}_markerSymbolDialog", this.ClientID);
        this.launchLineSymbolDialogBtn.ID = string.Format("{0}_launchLineSymbolDialogBtn", this.ClientID);
        this.launchFillSymbolDialogBtn.ID = string.Format("{0}_launchFillSymbolDialogBtn", this.ClientID);
        this.launchMarkerSymbolDialogBtn.ID = string.Format("{0}_launchMarkerSymbolDialogBtn", this.ClientID);

        System.Text.StringBuilder script = new System.Text.StringBuilder();

        // Wrapping in add_init makes the component get created during client application init
        // rather than when the script text is parsed.
        script.AppendLine("Sys.Application.add_init(function() {");

        string transparentFillImageUrl = Utility.GetImageResourceURL(typeof(SimpleRendererEditor), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.transparentFill.gif");
        string transparentLineImageUrl = Utility.GetImageResourceURL(typeof(SimpleRendererEditor), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.transparentLine.gif");

        // Doubled braces produce the literal braces of the JSON properties object. Placeholder
        // {0}, this control's ClientID, is used only in $get to find the element the component
        // binds to, and {1}–{11} fill the property values.
        script.AppendLine(string.Format("$create(ESRI.ADF.UI.SimpleRendererEditor, {{\"LineSymbolDialogID\":\"{1}\"," +
          "\"FillSymbolDialogID\":\"{2}\"," +
          "\"MarkerSymbolDialogID\":\"{3}\"," +
          "\"SymbolImageCellID\":\"{4}\"," +
          "\"launchLineSymbolDialogBtnID\":\"{5}\"," +
          "\"launchFillSymbolDialogBtnID\":\"{6}\"," +
          "\"launchMarkerSymbolDialogBtnID\":\"{7}\"," +
          "\"transparentLineImageUrl\":\"{8}\"," +
          "\"transparentFillImageUrl\":\"{9}\"," +
          "\"progressImageID\":\"{10}\"," +
          "\"modalDialogBackgroundCssClass\":\"{11}\"}}, null, null, $get('{0}'));", this.ClientID,
          this.lineSymbolDialog.ClientID,
          this.fillSymbolDialog.ClientID,
          this.markerSymbolDialog.ClientID,
          this.symbolImageCell.ClientID,
          this.launchLineSymbolDialogBtn.ClientID,
          this.launchFillSymbolDialogBtn.ClientID,
          this.launchMarkerSymbolDialogBtn.ClientID,
          transparentLineImageUrl,
          transparentFillImageUrl,
          this.progressImage.ClientID,
          this.ModalDialogBackgroundCssClass));

        script.AppendLine("});");

        // The key includes the ClientID, so each instance registers its own script.
        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID + "_startup", script.ToString(), true);


        // The link is added to Page.Header, so the page needs a server-side head element.
        string format = "<link rel='stylesheet' text='text/css' href='{0}' />";
        string cssurl = this.Page.ClientScript.GetWebResourceUrl(this.GetType(),
          "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.styles.LayerFormatEditor.css");

        LiteralControl cssRes = new LiteralControl(String.Format(format, cssurl));
        Page.Header.Controls.Add(cssRes);
      }
    }

    internal string ModalDialogBackgroundCssClass
    {
      get
      {
        // An unset property comes back as an empty string, so the script always gets a string for
        // modalDialogBackgroundCssClass.
        string value = this.StateManager.GetProperty("modalDialogBackgroundCssClass") as string;
        if (value == null)
        {
          return string.Empty;
        }
        return value;
      }
      set
      {
        this.StateManager.SetProperty("modalDialogBackgroundCssClass", value);
      }
    }

    protected override void AddAttributesToRender(HtmlTextWriter writer)
    {
      base.AddAttributesToRender(writer);
      // The whole rendered div is hidden with display:none.
      writer.AddStyleAttribute(System.Web.UI.HtmlTextWriterStyle.Display, "none");
    }

    protected override System.Web.UI.HtmlTextWriterTag TagKey
    {
      get
      {
        return System.Web.UI.HtmlTextWriterTag.Div;
      }
    }
  }
}
