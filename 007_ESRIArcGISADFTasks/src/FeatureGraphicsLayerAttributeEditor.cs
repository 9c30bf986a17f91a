using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Collections.Specialized;

using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;

namespace ESRI.ArcGIS.ADF.Tasks
{
  /// <summary>
  /// A popup dialog that allows the user to edit attribues values of a feature.
  /// </summary>
  internal class FeatureGraphicsLayerAttributeEditor<T> : FloatingPanel 
    where T : DataTable
  {
    // Parent DataTableEditorBase
    DataTableEditorBase<T> _dataTableEditor;

    // OID
    int _oid;

    // Controls in AddEditAttributeDialog that need to be accessed
    Table attributeTable;
    /// <summary>
    /// Holds every value control in creation order, including the read-only label, because the OK
    /// script and Refresh both walk this list.
    /// </summary>
    List<System.Web.UI.Control> inputControls;
    Dictionary<string, Validator> validationControls;

    // Buttons for OK, Cancel
    HtmlButton attributeEditorOK;
    HtmlButton attributeEditorCancel;
    Label lblAttributeEditorFeature;

    // This flag allows us to NOT render the FeatureGraphicsLayerAttributeEditor if we are refreshing
    // our parent (DataTableEditorBase) manually, in other words... not from OnPreRender so we 
    // don't attempt to render on top of ourself
    internal bool isParentRefreshing = false;
        
    /// <summary>
    /// Initializes a new instance of the FeatureGraphicsLayerAttributeEditor class.
    /// </summary>
    /// <param name="graphicsLayerEditor">The parent DataTableEditorBase.</param>
    /// <param name="oid">The OID of the feature for which this dialog is editing attributes.</param>
    public FeatureGraphicsLayerAttributeEditor(DataTableEditorBase<T> graphicsLayerEditor, int oid)
    {
      _dataTableEditor = graphicsLayerEditor;
      _oid = oid;
    }

    /// <summary>
    /// The OID of the feature for which we're managing the current set of attributes.
    /// </summary>
    public int OID
    {
      get { return _oid; }
      set { _oid = value; }
    }

    /// <summary>
    /// Overridden method that fills the FeatureAttributeEditorContainer with the appropriate controls
    /// </summary>
    protected override void CreateChildControls()
    {
      base.CreateChildControls();

      // div to hold the Feature label text
      HtmlGenericControl lblAttributeEditorFeatureContainer = new HtmlGenericControl("div");
      // Label is given a client ID derived from this panel so several editors on one page do not
      // clash.
      lblAttributeEditorFeatureContainer.Style[HtmlTextWriterStyle.PaddingBottom] = "15px";
      this.Controls.Add(lblAttributeEditorFeatureContainer);

      lblAttributeEditorFeature = new Label();
      lblAttributeEditorFeature.Text = Utility.GetStringResource("FeatureGraphicsLayerAttributeEditorAttributeEditorFeature") + _oid.ToString();
      lblAttributeEditorFeature.ID = this.ClientID + "_lblAttributeEditorFeature";
      lblAttributeEditorFeatureContainer.Controls.Add(lblAttributeEditorFeature);

      // div to hold attribute section; it is scrollable
      HtmlGenericControl scrollableAttributeContainer = new HtmlGenericControl("div");
      scrollableAttributeContainer.Style[HtmlTextWriterStyle.OverflowY] = "auto";

      DataTable attributeSchema = _dataTableEditor.DataTable;
      // A fixed height only applies to schemas with more than 20 columns; smaller forms grow to
      // fit and never scroll.
      if (attributeSchema.Columns.Count > 20)
      {
        scrollableAttributeContainer.Style[HtmlTextWriterStyle.Height] = "400px";
      }

      this.Controls.Add(scrollableAttributeContainer);

      // table to hold attributes
      attributeTable = new Table();
      attributeTable.ID = "attributeEditorTable";
      attributeTable.Rows.Clear();
      scrollableAttributeContainer.Controls.Add(attributeTable);

      // list to provide access to the set of controls that we'll generate
      inputControls = new List<System.Web.UI.Control>();

      // dictionary to allow access to validation controls via attribute name
      validationControls = new Dictionary<string, Validator>();

      // which column should be read-only... usually the OID column
      string readOnlyColumn = _dataTableEditor.OIDColumn;
      DataTable attributeData = _dataTableEditor.DataTable;
            
      foreach(DataColumn attribute in attributeData.Columns)
      {
        string attributeName = attribute.ColumnName;

        // The OID column is shown as a label and is not sent back as an editable value; it starts
        // at "0" until Refresh fills in the row's value.
        if (attributeName == readOnlyColumn)
        {
          this.addReadOnlyRow(ref attributeTable, attributeName, "0");
        }
        else
        {
          // Columns of any other type get no row at all, so they cannot be edited and
          // updateAttributes never touches them.
          switch (attribute.DataType.Name)
          {
            case "Int32":
            case "Int16":
            case "Double":
            case "Single":
            case "DateTime":
            case "String":
              string defaultValue = null;
              // A default is used only when a DefaultValues entry exists for this column;
              // otherwise the input starts empty.
              if (_dataTableEditor.DefaultValues != null && _dataTableEditor.DefaultValues[attributeName] != null)
              {
                defaultValue = _dataTableEditor.DefaultValues[attributeName].ToString();
              }
              addInputRow(ref attributeTable, attributeName, defaultValue, attribute);
              break;
          }
        }
      }

      // div to hold the input controls and make them all on one row
      HtmlGenericControl buttonContainer = new HtmlGenericControl("div");
      buttonContainer.Style[HtmlTextWriterStyle.TextAlign] = "right";
      buttonContainer.Style[HtmlTextWriterStyle.Width] = "100%";
      buttonContainer.Style[HtmlTextWriterStyle.PaddingTop] = "5px";

      attributeEditorOK = new HtmlButton();
      attributeEditorOK.ID = "formEntryOK";
      attributeEditorOK.InnerText = Utility.GetStringResource("OK");
      attributeEditorOK.Style[HtmlTextWriterStyle.MarginRight] = "5px";
      attributeEditorOK.Style[HtmlTextWriterStyle.Width] = "75px";
      buttonContainer.Controls.Add(attributeEditorOK);

      attributeEditorCancel = new HtmlButton();
      attributeEditorCancel.ID = "formEntryCancel";
      attributeEditorCancel.InnerText = Utility.GetStringResource("Cancel");
      attributeEditorCancel.Style[HtmlTextWriterStyle.Width] = "75px" ;
      buttonContainer.Controls.Add(attributeEditorCancel);

      this.Controls.Add(buttonContainer);

      // Wire up the Hide event here...
      this.Hide += new FloatingPanelHideEventHandler(FeatureGraphicsLayerAttributeEditor_Hide);
            
      // Attach client-side scripts
      // Build javascript to marshal the input back to the server from the client...
      // Starting with...
      string onClickScript = "'ButtonClicked=OK'";

      // Then appending "&[element-name]=escape([element.value])"
      foreach (System.Web.UI.Control inputControl in inputControls)
      {
        // Each control adds "&<clientID>=<escaped value>" to the argument. For two inputs the
        // result is 'ButtonClicked=OK' + '&a=' + … + '&b=' + …, and updateAttributes reads it back
        // by the same ClientID keys.
        onClickScript = string.Format("{0} + '&{1}=' + ESRI.ADF.System.escapeForCallback(document.getElementById('{1}').value)",
                        onClickScript, inputControl.ClientID);
      }

      // Then building a call-back to hide this dialog and return the results to the server...
      string onClickScriptComplete = string.Format("var argument={0}; hideFloatingPanel('{1}', true, argument);",
                                                   onClickScript, this.ClientID);

      // And, finally, attaching the script to this button...
      attributeEditorOK.Attributes.Add("onclick", onClickScriptComplete);

      // Next, do the "Cancel" version of this...
      string onClickScriptCancelComplete = string.Format("var argument='ButtonClicked=Cancel';" +
                                            "hideFloatingPanel('{0}', true, argument);",
                                           this.ClientID);

      // And, finally, attaching the script to this button...
      attributeEditorCancel.Attributes.Add("onclick", onClickScriptCancelComplete);
    }

    /// <summary>
    /// Overridde the Render method to NOT render this control if we are refreshing our parent (manually, not through OnPreRender)
    /// </summary>
    /// <param name="writer"></param>
    protected override void Render(HtmlTextWriter writer)
    {
      // Skipping Render while the parent refreshes itself stops the dialog being drawn a second
      // time on top of the existing one.
      if (!isParentRefreshing)
      {
        base.Render(writer);
      }
    }

    /// <summary>
    /// Adds a read-only row to the table
    /// </summary>
    /// <param name="table">Table to add a row to</param>
    /// <param name="name">Name of attribute this new row is for</param>
    /// <param name="defaultValue">Default value for new attribute on cretaion</param>
    private void addReadOnlyRow(ref Table table, string name, string defaultValue)
    {
      TableRow tr = new TableRow();
                
      TableCell labelCell = new TableCell();
      labelCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
      Label label = new Label();
      label.Text = name;

      labelCell.Controls.Add(label);
      tr.Cells.Add(labelCell);

      TableCell valueCell = new TableCell();
      valueCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
      Label valueLabel = new Label();
      // The label's ID is the column name, which lets Refresh look up the row value by ID.
      valueLabel.ID = name;
      valueLabel.Text = defaultValue;
      valueCell.Controls.Add(valueLabel);
      this.inputControls.Add(valueLabel);
      tr.Cells.Add(valueCell);
      table.Rows.Add(tr);
    }

    /// <summary>
    /// Adds a new input row to the table based on the type of attribute
    /// </summary>
    /// <param name="table">Table to add a row to</param>
    /// <param name="name">Name of attribute this new row is for</param>
    /// <param name="defaultValue">Default value for new attribute on cretaion</param>
    /// <param name="column">DataColumn to get type from</param>
    private void addInputRow(ref Table table, string name, string defaultValue, DataColumn column)
    {
      TableRow tableRow = new TableRow();
      // The row is added to the table first, and the cells and controls go into it afterwards.
      table.Rows.Add(tableRow);

      TableCell labelCell = new TableCell();
      labelCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
      Label label = new Label();
      label.Text = name;

      labelCell.Controls.Add(label);
      tableRow.Cells.Add(labelCell);

      TableCell controlCell = new TableCell();
      controlCell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
      tableRow.Cells.Add(controlCell);

      HtmlInputText inputControl;
      Validator validationControl;

      Validator.CreateInputAndValidationControls(name, column.DataType.Name, defaultValue, 
              controlCell.Controls, out inputControl, out validationControl);

      inputControls.Add(inputControl);
      if (validationControl != null)
      {
        // Add throws if two columns share a name, because each attribute may hold only one
        // validator.
        this.validationControls.Add(name, validationControl);
        // If we have validation controls that aren't shown, make sure we persist them across a callback
        _dataTableEditor.GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Add(validationControl.UniqueID);
      }
    }

    /// <summary>
    /// Clears all of the input controls for the attribute editor
    /// </summary>
    private void clearAttributeEditor()
    {
      HtmlInputText htmlInputText;

      foreach (System.Web.UI.Control controlToBeCleared in inputControls)
      {
        // Only text inputs are cleared; the read-only OID label keeps its last text, and the
        // dialog is hidden in any case.
        htmlInputText = controlToBeCleared as HtmlInputText;
        if (htmlInputText != null)
        {
          htmlInputText.Value = string.Empty;
        }
      }

      this.Visible = false;
    }
        
    /// <summary>
    /// Updates the attributes with what the user entered into the dialog
    /// </summary>
    private void updateAttributes(NameValueCollection callbackArgs)
    {
    // We'll operate on the row being edited...
      DataRow dataRow = _dataTableEditor.DataTable.Rows[_dataTableEditor.EditingIndex];

      // We'll put the attribute results in this variable...
      string attributeResult;

      // Get the attributes
      foreach (System.Web.UI.Control inputControl in inputControls)
      {
        HtmlInputText inputText = inputControl as HtmlInputText;
        if (inputText != null)
        {
          string attributeName = inputText.ID;
          
          // Take the resulting attributes back...
          attributeResult = callbackArgs[inputText.ClientID];
          // A control whose ClientID is missing from the callback is skipped, which leaves its
          // column unchanged.
          if (attributeResult != null)
          {
            // Assume a value until we find an empty one...
            bool attributeResultIsNull = false;

            // An empty entry counts as no value, and for every type an empty entry leaves the
            // stored value as it was instead of writing DBNull or an empty string.
            if (attributeResult.Length < 1)
            {
              attributeResultIsNull = true;
            }

            switch (_dataTableEditor.DataTable.Columns[attributeName].DataType.Name)
            {              
              case "Int32":
                Int32 intValue;

                // The non-short-circuit "&" still calls TryParse on empty input; the result is the
                // same because the empty flag already blocks the assignment. Input that fails to
                // parse, such as "abc" or "70000" for Int16, is silently ignored.
                if (!attributeResultIsNull & Int32.TryParse(attributeResult, out intValue))
                {
                  dataRow[attributeName] = intValue;
                }

                break;
              case "Int16":
                Int16 shortValue;

                if (!attributeResultIsNull & Int16.TryParse(attributeResult, out shortValue))
                {
                  dataRow[attributeName] = shortValue;
                }

                break;
              case "Double":
                Double doubleValue;

                if (!attributeResultIsNull & Double.TryParse(attributeResult, out doubleValue))
                {
                  dataRow[attributeName] = doubleValue;
                }

                break;
              case "Single":
                Single floatValue;

                if (!attributeResultIsNull & Single.TryParse(attributeResult, out floatValue))
                {
                  dataRow[attributeName] = floatValue;
                }
                
                break;
              case "DateTime":
                DateTime dateTimeValue;
                
                // DateTime and number parsing follow the server's current culture, so "1/2/2020"
                // can give different dates on differently configured servers.
                if (!attributeResultIsNull & DateTime.TryParse(attributeResult, out dateTimeValue))
                {
                    dataRow[attributeName] = dateTimeValue;
                }
              
                break;
              case "String":
                if (!attributeResultIsNull)
                {
                    dataRow[attributeName] = attributeResult;
                }

                break;
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Refreshes the FeatureGraphicsLayerAttributeEditor control
    /// </summary>
    public override void Refresh()
    {
      // Fill the validation controls...
      int index = _dataTableEditor.EditingIndex;

      // A negative EditingIndex means no row is selected, and the inputs are cleared and the panel
      // hidden.
      if (index > -1)
      {
        DataTable dataTable = _dataTableEditor.DataTable;

        if (dataTable.Rows.Count > index)
        {
          DataRow row = dataTable.Rows[index];
      
          // The caption shows the one-based position of the row, so index 0 shows as 1;
          // CreateChildControls shows the OID instead.
          var displayValue = index + 1;
          lblAttributeEditorFeature.Text = Utility.GetStringResource("FeatureGraphicsLayerAttributeEditorAttributeEditorFeature") + displayValue.ToString();

          foreach (System.Web.UI.Control inputControl in this.inputControls)
          {
            HtmlInputText inputText = inputControl as HtmlInputText;
            if (inputText != null)
            {
              string attributeName = inputText.ID;
              
              // Each input's ID matches its column name, so the value is read by that name; a
              // DBNull value becomes an empty string.
              inputText.Value = row[attributeName].ToString();
              // A text input is never a Label, so moving on to the next control here skips the
              // label test.
              continue;
            }

            if(inputControl is Label)
            {
              Label inputLabel = inputControl as Label;
              string attributeName = inputLabel.ID;

              inputLabel.Text = row[attributeName].ToString();
            }
          }
        }
        else
        {
          // We were passed an invalid index...
          clearAttributeEditor();
        }
      }
      else
      {
        // No index at all was passed...
        clearAttributeEditor();
      }

      // Make sure all the validation controls are refreshed and updated.
      if (this.validationControls != null && this.validationControls.Count > 0)
      {
        // Validators are refreshed after the values are filled so that their scripts match the
        // current inputs, and their callback results are forwarded so the client receives them.
        foreach (Validator validationControl in this.validationControls.Values)
        {
          validationControl.RefreshScript();
          this.CallbackResults.CopyFrom(validationControl.CallbackResults);
        }
      }

      // Call the base class to refresh additional areas of the control
      base.Refresh();
    }

    /// <summary>
    /// Handles the Hide event for the attribute editor dialog
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    void FeatureGraphicsLayerAttributeEditor_Hide( object sender, EventArgs args )
    {
      // Take the returned args and clean them up...
      NameValueCollection callbackArgs = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);

      // Any value other than OK or Cancel, including a missing one, falls through the switch and
      // does nothing.
      string clickResult = callbackArgs["ButtonClicked"];
      switch (clickResult)
      {
        case "OK":
          // Update attributes...
          updateAttributes(callbackArgs);

          // Refresh runs after the row is updated so the dialog shows the values that were
          // actually stored, including ones left unchanged after failed parses.
          this.Refresh();

          // Change the tool back to the "AddPoint" tool...
          _dataTableEditor.tbAddEditDelete.CurrentTool = _dataTableEditor.tlAddFeatures.Name;
          _dataTableEditor.tbAddEditDelete.Refresh();
          // The toolbar's callback results are copied into this panel's results so that the tool
          // change reaches the client in the same callback response.
          this.CallbackResults.CopyFrom(_dataTableEditor.tbAddEditDelete.CallbackResults);

          break;
        case "Cancel":

          // Refresh, just to reset the control's state
          this.Refresh();

          // Change the tool back to the "AddPoint" tool...
          _dataTableEditor.tbAddEditDelete.CurrentTool = _dataTableEditor.tlAddFeatures.Name;
          _dataTableEditor.tbAddEditDelete.Refresh();
          this.CallbackResults.CopyFrom(_dataTableEditor.tbAddEditDelete.CallbackResults);

          break;
      }
    }
  }
}
