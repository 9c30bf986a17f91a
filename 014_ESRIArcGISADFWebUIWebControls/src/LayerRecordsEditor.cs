/*
 * Builds the markup for a record-format editor and hands its parts to a matching client-side
 * component. CreateChildControls clears the tree, then adds a localized description and four divs
 * in render order: a list/custom view choice, a title row, a contents row with a rich-text/HTML
 * view choice, and an HtmlEditor. The title row has four cells: a label, a title text box, a
 * bordered "Fields" button with a FieldsList beside it, and a look-alike button with a gray arrow
 * that starts disabled and hidden. The created controls are kept in fields so OnPreRender can pass
 * all their client IDs to the ESRI.ADF.UI.LayerRecordsEditor it creates on this control's div.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.ComponentModel;
using System.Text;
using AjaxControlToolkit;
using System.Resources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  #region LayerRecordsEditor class
  [RequiredScript(typeof(ModalPopupExtender), 0)] 
  [ClientScriptResource("ESRI.ADF.UI.LayerRecordsEditor", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.LayerRecordsEditor.js")]
  // Should not be called by ADF developers
  internal class LayerRecordsEditor : WebControl
  {
    
    #region Data Members

    /// <summary>
    /// All these control fields are assigned during CreateChildControls and read in OnPreRender; if
    /// they were not built first the script construction would hit null.
    /// </summary>
    HtmlEditor htmlEditor;
    TextBox titleTextBox;
    FieldsList fieldsList;
    HtmlButton titleButton;
    HtmlButton disabledTitleButton;
    RadioButton rdoUsingDefaults;
    RadioButton rdoUsingCustom;
    RadioButton rdoRichTextView;
    RadioButton rdoHtmlView;
    /// <summary>
    /// Copied into the HtmlEditor when it is created, so both CSS class names must be set before
    /// CreateChildControls runs; later changes do not reach the existing editor.
    /// </summary>
    string _modalDialogBackgroundCssClass = "";
    string _modalDialogHeaderCssClass = "modalDialogHeaderRow";

    

    #endregion

    #region Dimensions

    /// <summary>
    /// Get or set the height of the editor
    /// </summary>
    [PersistenceMode(PersistenceMode.Attribute)]
    [Category("Dimension")]
    [Description("Get or set the height of the editor")]
    [NotifyParentProperty(true)]
    internal Unit EditorHeight
    {
      get
      {
        object o = StateManager.GetProperty("editorHeight");
        // Nothing stored yields 275 pixels.
        if (o == null)
          return new Unit(275, UnitType.Pixel);
        return (Unit)o;
      }
      set
      {
        StateManager.SetProperty("editorHeight", value);
      }
    }

    /// <summary>
    /// Get or set the width of the editor
    /// </summary>
    [PersistenceMode(PersistenceMode.Attribute)]
    [Category("Dimension")]
    [Description("Get or set the width of the editor")]
    [NotifyParentProperty(true)]
    internal Unit EditorWidth
    {
      get
      {
        object o = StateManager.GetProperty("editorWidth");
        // Nothing stored yields -1 pixels.
        if (o == null)
          return new Unit(-1, UnitType.Pixel);
        return (Unit)o;
      }
      set
      {
        StateManager.SetProperty("editorWidth", value);
      }
    }  

    #endregion

    #region css class names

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

    #endregion

    protected override void CreateChildControls()
    {
      // Clearing first means a second call rebuilds the tree instead of appending a duplicate set
      // of controls.
      Controls.Clear();

      //description
      Label contentLabel = new Label();
      contentLabel.Style[HtmlTextWriterStyle.PaddingLeft] = "0px";
      contentLabel.Text = ResourceUtility.GetStringResource("LayerRecordsEditorSpecifyHowResultsWillAppearInRecord");
      Controls.Add(contentLabel);

      //record view options
      HtmlGenericControl div = new HtmlGenericControl("div");
      // Each container is added to Controls before it is filled, and the order of these Add calls
      // is the order the sections render in.
      Controls.Add(div); //containner
      GenerateRecordViewOptionsSection(div);

      //TOP pane
      div = new HtmlGenericControl("div");
      Controls.Add(div); //containner
      GenerateTitleSection(div);

      
      //BOTTOM pane
      div = new HtmlGenericControl("div");
      Controls.Add(div); //containner
      GenereateContentsAndViewTypeSection(div);

      div = new HtmlGenericControl("div");
      Controls.Add(div); //containner
      htmlEditor = new HtmlEditor();
      // The class names are copied here, at creation.
      htmlEditor.ModalDialogBackgroundCssClass = ModalDialogBackgroundCssClass;
      htmlEditor.ModalDialogHeaderCssClass = ModalDialogHeaderCssClass;
      // A fixed ID keeps the editor's client ID stable so the value passed to the client script
      // matches the rendered element.
      htmlEditor.ID = "HtmlEditor";
      div.Controls.Add(htmlEditor);
    }

    void GenerateTitleSection(HtmlGenericControl div)
    {
      //table - 1 row
      HtmlTable table = new HtmlTable();
      div.Controls.Add(table);
      table.CellPadding = 0;

      HtmlTableRow row = new HtmlTableRow();
      table.Rows.Add(row);
      HtmlTableCell cell = new HtmlTableCell();
      row.Cells.Add(cell);

      

      //first cell "Title:"
      Label lbl = new Label();
      // The label is added before its text and padding are set; all of it still renders because
      // properties are read at render time.
      cell.Controls.Add(lbl);
      lbl.Text = ResourceUtility.GetStringResource("LayerRecordsEditorTitle"); ;
      lbl.Style[HtmlTextWriterStyle.PaddingRight] = "10px";
      
      //second cell title textbox
      cell = new HtmlTableCell();
      row.Cells.Add(cell);
      titleTextBox = new TextBox();
      // The 240px width is inline style and is not tied to EditorWidth.
      titleTextBox.Style[HtmlTextWriterStyle.Width] = "240px";
      titleTextBox.ID = "TitleText";
      cell.Controls.Add(titleTextBox);
    
      
      //third cell button(arrow) + fieldslist
      cell = new HtmlTableCell();
      row.Cells.Add(cell);
      // This cell holds both the active Fields button and the FieldsList, so the list renders next
      // to the button it belongs to.
      cell.Attributes["align"] = "left";
      HtmlGenericControl divButton = new HtmlGenericControl("div");
      cell.Controls.Add(divButton);

      titleButton = new HtmlButton();
      titleButton.ID = "titleButton"; //set id directly, leave id alone makes automatic id appended with _x
      divButton.Controls.Add(titleButton);
      titleButton.Style[HtmlTextWriterStyle.BorderStyle] = "solid";
      titleButton.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
      titleButton.Style[HtmlTextWriterStyle.BorderColor] = "black";
      titleButton.Style[HtmlTextWriterStyle.Cursor] = "pointer";
      titleButton.Style[HtmlTextWriterStyle.BackgroundColor] = "white";
      //table
      HtmlTable innerTable = new HtmlTable();
      innerTable.CellPadding = innerTable.CellSpacing = 0;

      titleButton.Controls.Add(innerTable);
      HtmlTableRow innerRow = new HtmlTableRow();
      innerTable.Rows.Add(innerRow);
      innerRow.VAlign = "middle";
      HtmlTableCell innerCell = new HtmlTableCell();
      innerRow.Cells.Add(innerCell);
      //some text
      Label buttonLabel = new Label();
      buttonLabel.Text = ResourceUtility.GetStringResource("LayerRecordsEditorFields");
      innerCell.Controls.Add(buttonLabel);
      //image
      innerCell = new HtmlTableCell();
      innerRow.Cells.Add(innerCell);
      innerCell.Style[HtmlTextWriterStyle.PaddingTop] = "3px";
      innerCell.Style[HtmlTextWriterStyle.PaddingLeft] = "4px";
      Image img = new Image();
      img.ImageUrl = Utility.GetImageResourceURL(typeof(LayerRecordsEditor), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.arrow.gif");
      innerCell.Controls.Add(img);
      
      //fieldslist control
      fieldsList = new FieldsList();
      fieldsList.ID = "TitleFieldsList";
      cell.Controls.Add(fieldsList);
    


      //again, for gray button
      cell = new HtmlTableCell();
      row.Cells.Add(cell);
      cell.Attributes["align"] = "left";
      //buttons
      divButton = new HtmlGenericControl("div");
      cell.Controls.Add(divButton);

      // No ID is set, so the framework generates one; OnPreRender still passes whatever ClientID
      // results as disabledTitleButtonID.
      disabledTitleButton = new HtmlButton();
      // Disabled and display:none from the start, so on first render only the active button is
      // visible.
      disabledTitleButton.Attributes["disabled"] = "true";
      divButton.Controls.Add(disabledTitleButton);
      disabledTitleButton.Style[HtmlTextWriterStyle.BorderStyle] = "solid";
      disabledTitleButton.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
      disabledTitleButton.Style[HtmlTextWriterStyle.BorderColor] = "black";
      disabledTitleButton.Style[HtmlTextWriterStyle.BackgroundColor] = "white";
      disabledTitleButton.Style[HtmlTextWriterStyle.Display] = "none";
      //table
      innerTable = new HtmlTable();
      innerTable.CellPadding = innerTable.CellSpacing = 0;

      disabledTitleButton.Controls.Add(innerTable);
      innerRow = new HtmlTableRow();
      innerTable.Rows.Add(innerRow);
      innerRow.VAlign = "middle";
      innerCell = new HtmlTableCell();
      innerRow.Cells.Add(innerCell);
      //some text
      buttonLabel = new Label();
      buttonLabel.Text = ResourceUtility.GetStringResource("LayerRecordsEditorFields");
      innerCell.Controls.Add(buttonLabel);
      //image
      innerCell = new HtmlTableCell();
      innerRow.Cells.Add(innerCell);
      innerCell.Style[HtmlTextWriterStyle.PaddingTop] = "3px";
      innerCell.Style[HtmlTextWriterStyle.PaddingLeft] = "4px";
      Image grayImage = new Image();
      // Same layout as the active button, differing only in the gray arrow image and the missing
      // pointer cursor.
      grayImage.ImageUrl = Utility.GetImageResourceURL(typeof(LayerRecordsEditor), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.arrowgray.gif");
      innerCell.Controls.Add(grayImage);
    }

    void GenereateContentsAndViewTypeSection(HtmlGenericControl div)
    {
      HtmlTable table = new HtmlTable();
      div.Controls.Add(table);
      table.CellPadding = 0;
      // Full width lets the second cell's right alignment push the view radio buttons to the right
      // edge.
      table.Style[HtmlTextWriterStyle.Width] = "100%";

      HtmlTableRow row = new HtmlTableRow();
      table.Rows.Add(row);
      HtmlTableCell cell = new HtmlTableCell();
      row.Cells.Add(cell);

      //Contents
      Label lbl = new Label();
      lbl.Text = ResourceUtility.GetStringResource("LayerRecordsEditorContents"); ;
      cell.Controls.Add(lbl);

 
      //previewAndView
      cell = new HtmlTableCell();
      row.Cells.Add(cell);
      cell.Align = "right";
      rdoRichTextView = new RadioButton();
      cell.Controls.Add(rdoRichTextView);
      rdoRichTextView.ID = "rdoRichTextView";
      // The shared GroupName makes rich text and HTML view mutually exclusive; rich text starts
      // checked.
      rdoRichTextView.GroupName = "EditorViewType";
      rdoRichTextView.Checked = true;
      rdoRichTextView.Text = ResourceUtility.GetStringResource("RichTextView");
      

      rdoHtmlView = new RadioButton();
      cell.Controls.Add(rdoHtmlView);
      rdoHtmlView.ID = "rdoHtmlView";
      rdoHtmlView.GroupName = "EditorViewType";
      rdoHtmlView.Text = ResourceUtility.GetStringResource("ViewHtml");
    }

    void GenerateRecordViewOptionsSection(HtmlGenericControl div)
    {
      div.Style[HtmlTextWriterStyle.Width] = "100%";
      div.Style[HtmlTextWriterStyle.TextAlign] = "left";
      // Show records label
      Label showRecordsLabel = new Label();
      div.Controls.Add(showRecordsLabel);
      showRecordsLabel.Text = ResourceUtility.GetStringResource("LayerRecordsEditorShowRecords");

      rdoUsingDefaults = new RadioButton();
      div.Controls.Add(rdoUsingDefaults);
      rdoUsingDefaults.ID = "rdoUsingDefaults";
      // Both view options share "RecordViewOptions", and neither is checked on the server, so the
      // initial choice comes from posted or client state.
      rdoUsingDefaults.GroupName = "RecordViewOptions";
      rdoUsingDefaults.Text = ResourceUtility.GetStringResource("LayerRecordsEditorViewAsList");

      rdoUsingCustom = new RadioButton();
      div.Controls.Add(rdoUsingCustom);
      rdoUsingCustom.ID = "rdoUsingCustom";
      rdoUsingCustom.GroupName = "RecordViewOptions";
      rdoUsingCustom.Text = ResourceUtility.GetStringResource("LayerRecordsEditorViewAsCustom");
    }
    
    /// <summary>
    /// Required method override.
    /// </summary>
    protected override HtmlTextWriterTag TagKey
    {
      get { return HtmlTextWriterTag.Div; }
    }

    protected override void OnPreRender(EventArgs e)
    {
      base.OnPreRender(e);

      StringBuilder sb = new StringBuilder();

      sb.AppendLine("Sys.Application.add_init(function() {"); //beginning
      // {0} is this control's client ID, used by $get as the host element; {1} through {9} map in
      // order to the htmlEditor, title text box, fields list, title button, the four radio buttons
      // and the disabled button, and doubled braces emit literal JSON braces.
      string script = string.Format(@"$create(ESRI.ADF.UI.LayerRecordsEditor, " // new JS ESRI.ADF.UI.LayerRecordsEditor element structure
        + "{{\"htmlEditorID\":\"{1}\","
        + "\"titleTextBoxID\":\"{2}\","
        + "\"fieldsListID\":\"{3}\","
        + "\"titleButtonID\":\"{4}\","
        + "\"rdoUsingDefaultsID\":\"{5}\","
        + "\"rdoUsingCustomID\":\"{6}\","
        + "\"rdoRichTextViewID\":\"{7}\","
        + "\"rdoHtmlViewID\":\"{8}\","
        + "\"disabledTitleButtonID\":\"{9}\"}}, null, null, $get('{0}'));"
        , new object[] { ClientID, htmlEditor.ClientID, titleTextBox.ClientID, fieldsList.ClientID,
          titleButton.ClientID, rdoUsingDefaults.ClientID, rdoUsingCustom.ClientID,
          rdoRichTextView.ClientID, rdoHtmlView.ClientID, disabledTitleButton.ClientID});
      sb.AppendLine(script);

      sb.AppendLine("});"); //ending

      // The ClientID-based key makes the registration unique per instance, and true wraps the
      // script in script tags.
      ScriptManager.RegisterStartupScript(
         this,
         this.GetType(),
         ClientID + "_startup",
         sb.ToString(),
         true);
    }
   }
  #endregion
}
