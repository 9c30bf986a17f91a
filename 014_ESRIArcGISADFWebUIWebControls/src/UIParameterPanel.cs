using System;
using System.Collections.Specialized;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
  ///<summary>
  ///Control that contains a panel with input boxes used to prompt a user to supply the parameters required by a task.
  ///</summary>
  [ToolboxItem(false)]
  internal class UIParameterPanel : CompositeControl, IUIParameterPanel
  {
    #region Events and event handler management
    private EventHandler onOK;

    /// <summary>
    /// Event that is fired when the user clicks OK
    /// </summary>
    public event EventHandler OK
    {
      add
      {
        onOK += value;
      }
      remove
      {
        onOK -= value;
      }
    }
    /// <summary>
    /// Fires the <see cref="OK"/> event
    /// </summary>
    /// <param name="args">Unused</param>
    protected virtual void OnOK(EventArgs args)
    {
      // Raised only from GetCallbackResult when the client sends EventArg=ok.
      if (onOK != null)
        onOK(this, args);
    }

    private EventHandler onCancel;

    /// <summary>
    /// Event that is fired when the user clicks Cancel
    /// </summary>
    public event EventHandler Cancel
    {
      add
      {
        onCancel += value;
      }
      remove
      {
        onCancel -= value;
      }
    }

    /// <summary>
    /// Fires the <see cref="Cancel"/> event
    /// </summary>
    /// <param name="args">Unused</param>
    protected virtual void OnCancel(EventArgs args)
    {
      if (onCancel != null)
        onCancel(this, args);
    }
    #endregion

    #region Properties
    /// <summary>
    /// Collection of UI parameters that should be shown in this control
    /// </summary>
    [Browsable(false)]
    public virtual Dictionary<string, UIParameter> UIParameters
    {
      get
      {
        object value = StateManager.GetProperty("uiparams");
        if (value == null)
          return new Dictionary<string, UIParameter>();

        return (Dictionary<string, UIParameter>)value;
      }
      set
      {
        setUIParams(value);
        // Changing the parameters after the children exist rebuilds them so the inputs match the
        // new set.
        if (childControlsCreated)
          CreateChildControls();
      }
    }

    private void setUIParams(Dictionary<string, UIParameter> value)
    {
      StateManager.SetProperty("uiparams", value);
    }

    [NotifyParentProperty(true), ResDefaultValue("WebControlOk")]
    /// <summary>
    /// Text for the OK button
    /// </summary>
    public virtual string OKButtonText
    {
      get
      {
        object value = StateManager.GetProperty("ok");
        if (value != null)
          return value as string;

        return ResourceUtility.GetStringResource("WebControlOk");
      }
      set
      {
        StateManager.SetProperty("ok", value);
        // The buttons are rebuilt so the new text appears; before child creation the value is read
        // when the children are built.
        if (childControlsCreated)
          CreateChildControls();
      }
    }

    [NotifyParentProperty(true), ResDefaultValue("WebControlCancel")]
    /// <summary>
    /// Text for the Cancel button
    /// </summary>
    public virtual string CancelButtonText
    {
      get
      {
        object value = StateManager.GetProperty("cancel");
        if (value != null)
          return value as string;

        return ResourceUtility.GetStringResource("WebControlCancel");
      }
      set
      {
        StateManager.SetProperty("cancel", value);
        if (childControlsCreated)
          CreateChildControls();
      }
    }

    private bool childControlsCreated = false;

    #endregion

    #region Child controls
    private HtmlImage _ProgressBarImage;
    private HtmlButton _OkButton;
    private HtmlButton _CancelButton;

    /// <summary>
    /// Additional child controls
    /// </summary>
    protected override void CreateChildControls()
    {
      childControlsCreated = true;

      // Clearing first lets the property setters call this method again without duplicating
      // children.
      Controls.Clear();

    	Table mainTable = new Table();
    	mainTable.CellPadding = 2;
    	mainTable.Width = Width;
    	mainTable.Height = Height;
    	Controls.Add(mainTable);

      TableRow headerRow = new TableRow();
      headerRow.VerticalAlign = VerticalAlign.Top;
      TableCell headerCell = new TableCell();
      headerCell.ColumnSpan = 2;
      headerRow.Cells.Add(headerCell);
      mainTable.Rows.Add(headerRow);
      
      // Panel containing input controls
      HtmlGenericControl panel = new HtmlGenericControl("div");
      panel.Style[HtmlTextWriterStyle.Width] = Convert.ToString(Width);
      // Fifty units are kept free under the scrolling input area for the button row. Example: a
      // height of 300 leaves a 250 input area; this assumes Height is set.
      panel.Style[HtmlTextWriterStyle.Height] = Convert.ToString(Height.Value - 50);
      panel.Style[HtmlTextWriterStyle.Overflow] = "auto";
      // Inner table containing labels and input fields
      Table inputsTable = new Table();
      inputsTable.Width = new Unit(100, UnitType.Percentage);

      // Add the input labels, boxes and choices
      headerCell.Controls.Add(panel);
      panel.Controls.Add(inputsTable);
      Dictionary<string, TextBox> processedTextboxes = new Dictionary<string, TextBox>();
      Dictionary<string, DropDownList> processedDropDownLists = new Dictionary<string, DropDownList>();
      foreach (KeyValuePair<string, UIParameter> kv in this.UIParameters)
      {
        UIParameter param = kv.Value;
        if (param.Used)
        {
          TextBox tb;
          DropDownList ddl;
          UIParameterPanelUtility.CreateParameterControls(param, kv.Key, out tb, out ddl, false, ref inputsTable);
          // The parameter keys must be unique, since a duplicate key throws when it is added here.
          if (tb != null) processedTextboxes.Add(kv.Key, tb);
          if (ddl != null) processedDropDownLists.Add(kv.Key, ddl);
        }
        else if (!string.IsNullOrEmpty(param.Label)) // not used, but still a label
        {
          UIParameterPanelUtility.CreateParameterLabelOnly(param, ref inputsTable);
        }
      }

      TableRow buttonRow = new TableRow();
      mainTable.Rows.Add(buttonRow);
      TableCell progressBarCell = new TableCell();
      buttonRow.Cells.Add(progressBarCell);
      progressBarCell.Attributes.Add("align", "left");

      // Progress bar
      _ProgressBarImage = new HtmlImage();
      _ProgressBarImage.ID = "ProgressBar";
      WebResourceLocation wrl = new WebResourceLocation(this.Page);
      wrl.UseEmbeddedResources = UseDefaultWebResources;
      wrl.WebLocation = WebResourceLocation;
      _ProgressBarImage.Src = DataSourceDiscoveryUtility.GetImage(DataSourceDiscoveryImage.ProgressBar, wrl);
      _ProgressBarImage.Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
      progressBarCell.Controls.Add(_ProgressBarImage);
      // OK button that triggers callback
      string enableProgressBarScript = string.Format("this.disabled = true;document.getElementById('{0}').style.visibility = 'visible';", _ProgressBarImage.ClientID);
      TableCell buttonCell = new TableCell();
      buttonRow.Cells.Add(buttonCell);
      buttonRow.VerticalAlign = VerticalAlign.Bottom;
      buttonCell.Attributes.Add("align", "right");
      _OkButton = new HtmlButton();
      _OkButton.ID = "okButton";
      _OkButton.Attributes["class"] = "button";
      _OkButton.InnerText = OKButtonText;
      StringBuilder onclickArgument = new StringBuilder();
      onclickArgument.Append("var argument='EventArg=ok'");
      foreach (KeyValuePair<string, TextBox> kv in processedTextboxes)
        onclickArgument.AppendFormat("+'&{0}='+document.getElementById('{1}').value.replace(/&/g,'__amp__')", kv.Key.Replace(' ', '_'), kv.Value.ClientID);
      foreach (KeyValuePair<string, DropDownList> kv in processedDropDownLists)
        onclickArgument.AppendFormat("+'&{0}='+document.getElementById('{1}').selectedIndex", kv.Key.Replace(' ', '_'), kv.Value.ClientID);
      // CallbackFunctionString expects local variables named argument and context, so both are
      // declared before the call.
      onclickArgument.AppendFormat(";{0}var context;{1};", enableProgressBarScript, CallbackFunctionString);
      
      _OkButton.Attributes.Add("onclick", onclickArgument.ToString());
      buttonCell.Controls.Add(_OkButton);

      // Cancel button that triggers callback
      _CancelButton = new HtmlButton();
      _CancelButton.ID = "cancelButton";
      _CancelButton.Attributes["class"] = "button";
      _CancelButton.InnerText = CancelButtonText;
      _CancelButton.Attributes.Add("onclick", string.Format(
        "{0}var argument='EventArg=cancel';var context;{1};",
        enableProgressBarScript, CallbackFunctionString));
      buttonCell.Controls.Add(_CancelButton);
    }

    /// <summary>
    /// Check for callback results
    /// </summary>
    /// <returns>Base class result or information about the result of button clicks</returns>
    public override string GetCallbackResult()
    {
      NameValueCollection args = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
      string eventArg = args["EventArg"];
      switch (eventArg)
      {
        case "ok":
          // Update the parameters and call the addtopage script of the containing task control
          string[] parameterNames = args.AllKeys;
          Dictionary<string, UIParameter> parametersToFill = UIParameters;
          foreach (KeyValuePair<string, UIParameter> kv in parametersToFill)
          {
            string paramName = kv.Key.Replace(' ', '_');
            // Find exact match first
            int idxOfField = Array.IndexOf(parameterNames, paramName);
            if (idxOfField > -1)
            {
              var hostUIParam = kv.Value;
              string valueToSet = null;
              if ((hostUIParam.Choices == null) || (hostUIParam.Choices.Length < 1))
              {
                valueToSet = args[idxOfField];
              }
              else
              {
                // The index must parse as an integer or Convert throws; an index past the end of
                // the choices leaves the default unchanged.
                int selectedChoice = Convert.ToInt32(args[idxOfField]);
                if (selectedChoice < hostUIParam.Choices.Length)
                  valueToSet = hostUIParam.Choices[selectedChoice];
              }
              if (valueToSet != null)
                hostUIParam.DefaultValue = valueToSet;
            }
          }
          // The dictionary is written back because it may be a new empty one that was never stored
          // in state.
          setUIParams(parametersToFill);
          OnOK(new EventArgs());
          break;
        case "cancel":
          OnCancel(new EventArgs());
          break;
      }
      return base.GetCallbackResult();
    }

    /// <summary>
    /// Ajax toolkit needs a div tag to start the rendering
    /// </summary>
    protected override HtmlTextWriterTag TagKey
    {
      get
      {
        return HtmlTextWriterTag.Div;
      }
    }
    [Browsable(false)]
    /// <summary>
    /// Progress bar that should appear when the task starts
    /// </summary>
    public HtmlImage ProgressBarImage
    {
      get
      {
        EnsureChildControls();
        return _ProgressBarImage;
      }
    }

    [Browsable(false)]
    /// <summary>
    /// OK button the user hits when all information is known to start the task
    /// </summary>
    public HtmlButton OkButton
    {
      get
      {
        EnsureChildControls();
        return _OkButton;
      }
    }

    [Browsable(false)]
    /// <summary>
    /// Cancel button (users should have the possibility to cancel the task)
    /// </summary>
    public HtmlButton CancelButton
    {
      get
      {
        EnsureChildControls();
        return _CancelButton;
      }
    }
    #endregion

    #region Base class overrides
    /// <summary>
    /// Ensures child controls are created before the childs are asked to save their state.
    /// </summary>
    /// <param name="e">Objects that contain event data.</param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Creating the children during Load makes sure they exist before they are asked to save
      // their state.
      EnsureChildControls();
    }

    protected override void Render(HtmlTextWriter writer)
    {
      EnsureChildControls();
      if (DesignMode)
        RenderDesignTimeHtml(writer);
      else
        base.Render(writer);
    }

    /// <summary>
    /// Render Design time HTML
    /// </summary>
    /// <param name="writer"></param>
    protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
    {
      writer.RenderBeginTag(HtmlTextWriterTag.Div);
      writer.RenderBeginTag(HtmlTextWriterTag.Span);
      writer.WriteLine(string.Format("{0}", this.ID));
      writer.RenderEndTag();
      writer.RenderEndTag();
    }

    #endregion
  }
}
