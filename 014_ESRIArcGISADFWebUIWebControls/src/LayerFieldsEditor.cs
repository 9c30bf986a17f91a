/*
 * Builds the markup for a field-settings editor and wires it to a matching client-side component.
 * CreateChildControls lays out a localized description, a bordered div and, inside it, a table
 * that gets a silver header row here: a select-all/none check box followed by three localized
 * column headings. The table and check box are kept in fields because OnPreRender reads their
 * client IDs. OnPreRender registers a startup script that creates the client-side
 * ESRI.ADF.UI.LayerFieldsEditor on this control's own div, passing it those IDs.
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
  #region LayerFieldsEditor class
  [ClientScriptResource("ESRI.ADF.UI.LayerFieldsEditor", "ESRI.ArcGIS.ADF.Web.UI.WebControls.LayerFormatEditor.JavaScript.ESRI.ADF.UI.LayerFieldsEditor.js")]
  [RequiredScript(typeof(AjaxControlToolkit.ModalPopupExtender), 0)]
  // Should not be called by ADF developers
  internal class LayerFieldsEditor : WebControl
  {
    #region Data members

    /// <summary>
    /// Set by CreateChildControls and read in OnPreRender, so child controls must exist before
    /// prerender or the script build fails on null.
    /// </summary>
    Table fieldsTable;
    CheckBox toggleAllCheckBox;
    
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
        // Nothing stored yields -1 pixels, which CreateChildControls treats as "no fixed height".
        if (o == null)
          return new Unit(-1, UnitType.Pixel);
        return (Unit)o;
      }
      set
      {
        StateManager.SetProperty("editorHeight", value);
      }
    }

    #endregion
    protected override void CreateChildControls()
    {
      base.CreateChildControls();

      Label contentLabel = new Label();
      contentLabel.Text = ResourceUtility.GetStringResource("LayerFieldsEditorSpecifyDefaultAttribueTables");
      contentLabel.Style["word-wrap"] = "wrap";
      Controls.Add(contentLabel);//label
      
      //Fields table ~ This is a div change from inside table cell
      HtmlGenericControl fieldsDiv = new HtmlGenericControl("div");
      fieldsDiv.ID = "FieldsDiv";
      fieldsDiv.Style[HtmlTextWriterStyle.BorderColor] = "#c0c0c0";
      fieldsDiv.Style[HtmlTextWriterStyle.BorderWidth] = "1px";
      fieldsDiv.Style[HtmlTextWriterStyle.OverflowX] = "auto";
       // With the default -1 the div grows with its content and has no vertical scrollbar; with,
       // say, 200px it gets height "200px" and overflow-y scroll.
       if (EditorHeight.Value > -1)
      {
        fieldsDiv.Style[HtmlTextWriterStyle.Height] = EditorHeight.ToString();
        fieldsDiv.Style[HtmlTextWriterStyle.OverflowY] = "scroll";
      }
      fieldsDiv.Style[HtmlTextWriterStyle.Width] = "100%";
      Controls.Add(fieldsDiv);

      fieldsTable = new Table();
      fieldsTable.ID = "FieldsTable"; 
      fieldsTable.CellPadding = fieldsTable.CellSpacing = 2;
      fieldsTable.Style[HtmlTextWriterStyle.Width] = "96%";
      fieldsDiv.Controls.Add(fieldsTable);

      TableHeaderRow headRow = new TableHeaderRow();
      headRow.BackColor = System.Drawing.Color.Silver;
      // AddAt(0) keeps the header as the first row even if rows were already present.
      fieldsTable.Rows.AddAt(0, headRow);

      TableHeaderCell cell = new TableHeaderCell();
      headRow.Cells.Add(cell);
      HtmlGenericControl span = new HtmlGenericControl("span");
      //setup select all/none check box
      toggleAllCheckBox = new CheckBox();
      span.Controls.Add(toggleAllCheckBox);
      cell.Controls.Add(span);

      cell = new TableHeaderCell();
      headRow.Cells.Add(cell);
      Label lbl = new Label();
      lbl.Text = ResourceUtility.GetStringResource("LayerFieldsEditorFieldName");
      cell.Controls.Add(lbl);

      cell = new TableHeaderCell();
      headRow.Cells.Add(cell);
      lbl = new Label();
      lbl.Text = ResourceUtility.GetStringResource("LayerFieldsEditorAlias");
      cell.Controls.Add(lbl);

      cell = new TableHeaderCell();
      headRow.Cells.Add(cell);
      lbl = new Label();
      lbl.Text = ResourceUtility.GetStringResource("LayerFieldsEditorPrimaryDisplay"); ;
      cell.Controls.Add(lbl);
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

      StringBuilder script = new StringBuilder();
      script.AppendLine("Sys.Application.add_init(function() {"); //begin
      // Doubled braces emit literal JSON braces; {0} is the table's client ID, {2} the check
      // box's, and {1} is this control's ID, used by $get as the element the component attaches
      // to.
      string fixedScript =
        string.Format(
        @"$create(ESRI.ADF.UI.LayerFieldsEditor, "
          + "{{\"FieldsTableID\":\"{0}\",\"toggleAllCheckBoxID\":\"{2}\"}}, null, null, $get('{1}'));",
        new object[]{
          this.fieldsTable.ClientID, this.ClientID, this.toggleAllCheckBox.ClientID });
      script.AppendLine(fixedScript);

      script.AppendLine("});"); //end

      // Keying on ClientID + "_startup" gives each instance on a page its own registration, so two
      // editors don't overwrite each other's script; true wraps it in script tags.
      ScriptManager.RegisterStartupScript(
         this,
         this.GetType(),
         ClientID + "_startup",
         script.ToString(),
         true);
    }
   }
  #endregion
}
