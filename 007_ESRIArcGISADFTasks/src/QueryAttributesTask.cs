/*
 * A floating panel task that runs a single predefined attribute query. It builds an input form
 * from the query's form entries and sends the typed values through a client callback as one
 * "~~~"-joined string. It queries the configured layer and publishes a graphics dataset, a plain
 * dataset, an error dataset or a "no results" message. Settings live in StateManager and fall back
 * to defaults when unset. createChildControls is guarded by controlsCreated and is called from
 * every entry point (CreateChildControls, OnShow, ExecuteTask, GetCallbackResult, the Input setter
 * and Refresh), so the form controls exist before input values are copied into them.
 */
using System;using System.Collections;using System.Collections.Generic;using System.Collections.Specialized;using System.ComponentModel;using System.Data;using System.Drawing;using System.Drawing.Design;using System.Web;using System.Web.UI;using System.Web.UI.HtmlControls;using System.Web.UI.WebControls;using ESRI.ArcGIS.ADF.Web;using ESRI.ArcGIS.ADF.Web.DataSources;using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;using ESRI.ArcGIS.ADF.Web.Display.Graphics;using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using WebControl = System.Web.UI.WebControls.WebControl;
namespace ESRI.ArcGIS.ADF.Tasks {
  [ToolboxData("<{0}:QueryAttributesTask runat=\"server\" Width=\"200px\" Transparency=\"35\" BackColor=\"White\" TitleBarColor=\"WhiteSmoke\" TitleBarSeparatorLine=\"False\" TitleBarHeight=\"20px\" BorderColor=\"LightSteelBlue\" BorderStyle=\"Outset\" BorderWidth=\"1px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"> </{0}:QueryAttributesTask>")]
  [ToolboxBitmap(typeof(QueryAttributesTask))]
  [WebConfigurator(typeof(QueryAttributesTaskWebConfigurator))]
  [Designer(typeof(ESRI.ArcGIS.ADF.Tasks.Design.Designers.QueryAttributesTaskDesigner))]
  public class QueryAttributesTask : FloatingPanelTask, IRelatesOnDemandProvider {
    #region Fields
    /// <summary>
    /// Set only once the form has actually been built. It stays false while no query is configured,
    /// so a later call can still build the form.
    /// </summary>
    private bool controlsCreated = false;
    /// <summary>
    /// One input control per form entry, in FormEntries order. The Input setter and OnShow rely on
    /// index i here matching FormEntries[i].
    /// </summary>
    private List<WebControl> uiInputs = new List<WebControl>();
    private Table table;
    private HtmlButton cmdFind;

    #endregion

    #region Constructor
    public QueryAttributesTask() {
    }
    #endregion

    #region Properties
    [Browsable(true)]
    [DefaultValue(50)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("IntegerSpecifyingMaximumNumberOfRecords")]
    public int MaxRecords {
      get {
        // When unset, this returns 50, matching the DefaultValue attribute.
        object o = StateManager.GetProperty("maxRecords");
        if (o != null)
          return (int)o;
        return 50;
      }
      set {
        StateManager.SetProperty("maxRecords", value);
      }
    }

    [Browsable(true)]
    [DefaultValue(null)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("QueryAttributesPredefinedQuery")]
    public QueryAttributes PredefinedQuery {
      get {
        object o = StateManager.GetProperty("pdq");
        if (o == null)
          return null;
        return o as QueryAttributes;
      }
      // Clears CustomLayerFormat when the query is removed, or when the new query points at a
      // different manager, resource or layer. This keeps a format built for one layer from being
      // reused on another. Going from no query to a query keeps any existing format.
      set {
        // The old value has to be read before SetProperty below overwrites it.
        var oldPDQ = PredefinedQuery;
        var newPDQ = value;

        if (newPDQ == null)
          this.CustomLayerFormat = null;
        else if (oldPDQ != null && (oldPDQ.MapResourceManager != newPDQ.MapResourceManager || oldPDQ.MapResource != newPDQ.MapResource || oldPDQ.LayerID != newPDQ.LayerID))
          this.CustomLayerFormat = null;

        StateManager.SetProperty("pdq", value);
      }
    }
    [Browsable(true)]
    [ResDefaultValue("Find")]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("ExecuteButtonText")]
    public string ButtonText {
      get {
        object o = StateManager.GetProperty("buttonText");
        // When unset, this falls back to the localized "Find" string resource.
        return o == null ? Utility.GetStringResource("Find") : o as string;
      }
      set {
        StateManager.SetProperty("buttonText", value);
      }
    }
    [Browsable(true)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("ShowResultsAsMapTips")]
    [DefaultValue(true)]
    public bool ShowResultsAsMapTips
    {
      get
      {
        // Unset means true. ShowCodedValuesAsDescriptions and ShowRelatedRecords use the same
        // default.
        object o = StateManager.GetProperty("ShowResultsAsMapTips");
        return o == null ? true : (bool)o;
      }
      set
      {
        StateManager.SetProperty("ShowResultsAsMapTips", value);
      }
    }
    [Browsable(true)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("ResultsSelected")]
    [DefaultValue(true)]
    public bool ResultsSelected {
      get {
        object o = StateManager.GetProperty("ResultsSelected");
        return o == null ? true : (bool)o;
      }
      set {
        StateManager.SetProperty("ResultsSelected", value);
      }
    }
    [Browsable(true)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("UseCustomLayerFormat")]
    [DefaultValue(false)]
    public bool UseCustomLayerFormat {
      get {
        object o = StateManager.GetProperty("UseCustomLayerFormat");
        // Unset counts as false.
        return (o != null && (bool)o);
      }
      set {
        StateManager.SetProperty("UseCustomLayerFormat", value);
      }
    }
    [DefaultValue(null)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("CustomLayerFormat")]
    [Browsable(true)]
    public LayerFormat CustomLayerFormat {
      get {
        object o = StateManager.GetProperty("CustomLayerFormat");
        return o as LayerFormat;
      }
      set {
        StateManager.SetProperty("CustomLayerFormat", value);
      }
    }
    /// <summary>
    /// The custom format is used only when the flag is on and a format is stored. Otherwise the
    /// layer's default is used, and that is null when no query is configured.
    /// </summary>
    public LayerFormat GetLayerFormat() {
      if (UseCustomLayerFormat && CustomLayerFormat != null)
        return CustomLayerFormat;
      return GetDefaultLayerFormat();
    }
    internal LayerFormat GetDefaultLayerFormat(string mapResourceManager, string mapResource, string layerID) {
      return LayerFormat.FromMapResourceManager(Page, mapResourceManager, mapResource, layerID);
    }
    public LayerFormat GetDefaultLayerFormat() {
      if (PredefinedQuery == null)
        return null;
      return GetDefaultLayerFormat(PredefinedQuery.MapResourceManager, PredefinedQuery.MapResource, PredefinedQuery.LayerID);
    }
    /// <summary>
    /// Falls back to Point when there is no query, the map resource item can't be found, or the
    /// layer info is missing.
    /// </summary>
    internal ESRI.ArcGIS.ADF.Web.FeatureType GetFeatureType() {
      QueryAttributes pdq = PredefinedQuery;

      if (pdq == null)
        return FeatureType.Point;

      MapResourceManager mrm;
      MapResourceItem mri;

      Utility.GetMapResourceItemFromManager(pdq.MapResourceManager, pdq.MapResource, Page, out mrm, out mri);

      if (mri == null)
        return FeatureType.Point;

      LayerInfo li = mri.GetLayerInfo(pdq.LayerID, false) as LayerInfo;

      if (li != null)
        return li.FeatureType;
      else
        return FeatureType.Point;
    }
    [Browsable(false)]
    public Color FeatureHighlightColor
    {
      get
      {
        // Fixed colours, not stored in state. They are passed to ToGraphicsLayer for query results
        // and to GetRelatedTable for related records.
        return Color.Coral;
      }
    }
    [Browsable(false)]
    public Color FeatureSelectionColor
    {
      get
      {
        return Color.Aqua;
      }
    }
    [Browsable(true)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("ShowCodedValuesAsDescriptions")]
    [DefaultValue(true)]
    public bool ShowCodedValuesAsDescriptions
    {
      get
      {
        object o = StateManager.GetProperty("ShowCodedValuesAsDescriptions");
        return o == null ? true : (bool)o;
      }
      set
      {
        StateManager.SetProperty("ShowCodedValuesAsDescriptions", value);
      }
    }
    [Browsable(true)]
    [ResCategory("QueryAttributesTask")]
    [ResDescription("ShowRelatedRecords")]
    [DefaultValue(true)]
    public bool ShowRelatedRecords
    {
      get
      {
        object o = StateManager.GetProperty("ShowRelatedRecords");
        return o == null ? true : (bool)o;
      }
      set
      {
        StateManager.SetProperty("ShowRelatedRecords", value);
      }
    }
    /// <summary>
    /// Kept in state so that pdq.Validate runs only until it first succeeds. After a failure it
    /// stays false, so the next execution tries again.
    /// </summary>
    private bool IsValidated {
      get {
        object o = StateManager.GetProperty("isValidated");
        return (o != null && (bool)o);
      }
      set {
        StateManager.SetProperty("isValidated", value);
      }
    }
    #endregion

    #region Protected Methods

    protected override void OnShow(EventArgs args)
    {
      base.OnShow(args);
      // EnsureChildControls normally reaches createChildControls through the override below. The
      // extra direct call is a no-op once the controlsCreated guard is set.
      this.EnsureChildControls();
      createChildControls();
      // Focuses the first input, when the form has at least one entry.
      if (uiInputs.Count > 0)
      {
        // Sent as a callback script so the browser focuses the first form input when the panel
        // opens.
        CallbackResult cr = CallbackResult.CreateJavaScript(string.Format("$get('{0}').focus()", uiInputs[0].ClientID));
        CallbackResults.Add(cr);
      }
    }

    protected override void CreateChildControls()
    {
      base.CreateChildControls();
      createChildControls();
    }
    private void createChildControls() {

      if (controlsCreated)
      {
        return;
      }
 
      QueryAttributes pdq = PredefinedQuery;
      if (pdq == null)
      {
        return;
      }

      table = new Table();
      Controls.Add(table);

      TableRow row = null;
      TableCell cell = null;
      string inputContainer;
      bool validate;

      string bodyClientID = string.Format("{0}_Body", this.ClientID);
      inputContainer = "";
      validate = false;
      // Ties the validators and the summary of this task to one group, so Page_ClientValidate
      // checks only this form.
      var validationGroup = this.ID + "_ValidationGroup";

      for (int i = 0; i < pdq.FormEntries.Count; i++)
      {
        FormEntry entry = pdq.FormEntries[i];

        row = new TableRow();
        table.Rows.Add(row);
        cell = new TableCell();
        cell.Style[HtmlTextWriterStyle.WhiteSpace] = "nowrap";
        row.Cells.Add(cell);
        cell.Text = entry.LabelText;

        string id = "input" + i.ToString();
        string clientID = string.Empty;

        string resetText = null;
        // Previously submitted values are restored into the rebuilt controls by position.
        string[] inputs = Input as string[];
        if (inputs != null)
          resetText = inputs[i];
        
        if (entry.ShowPickList)
        {
          DropDownList ddl = new DropDownList();
          uiInputs.Add(ddl);
          ddl.ID = id;
          // The pick list offers the entry's DefaultValues, with each item's text and value the
          // same.
          ddl.Text = resetText;

          for (int j = 0; j < entry.DefaultValues.Count; j++) {
            ListItem li = new ListItem(entry.DefaultValues[j], entry.DefaultValues[j]);
            ddl.Items.Add(li);
          }
          cell = new TableCell();
          row.Cells.Add(cell);
          cell.Controls.Add(ddl);
          clientID = ddl.ClientID;
        }
        else
        {
          TextBox tb = new TextBox();
          uiInputs.Add(tb);
          tb.ID = id;
          tb.Text = resetText;

          // A non-empty DefaultValue takes precedence over the restored input text.
          if (!string.IsNullOrEmpty(entry.DefaultValue))
            tb.Text = entry.DefaultValue;

          cell = new TableCell();
          row.Cells.Add(cell);
          cell.Controls.Add(tb);
          clientID = tb.ClientID;

          // Validators are attached only to text boxes. Setting validate adds the summary row and
          // the client-side validation check below.
          if (entry.InputValidationMode == InputValidationMode.Range)
          {
            System.Web.UI.WebControls.RangeValidator rv = new System.Web.UI.WebControls.RangeValidator();
            rv.ControlToValidate = tb.ID;
            rv.Text = "*";
            rv.ErrorMessage = entry.ErrorMessage;
            rv.MinimumValue = entry.RangeValidationMinValue;
            rv.MaximumValue = entry.RangeValidationMaxValue;
            rv.Type = entry.RangeValidationDataType;
            rv.ValidationGroup = validationGroup;
            validate = true;
            cell.Controls.Add(rv);
          }
          else if (entry.InputValidationMode == InputValidationMode.RegularExpression)
          {
            RegularExpressionValidator rev = new RegularExpressionValidator();
            rev.ControlToValidate = tb.ID;
            rev.Text = "*";
            rev.ErrorMessage = entry.ErrorMessage;
            rev.ValidationExpression = entry.RegularExpression;
            rev.ValidationGroup = validationGroup;
            validate = true;
            cell.Controls.Add(rev);
          }
        }

        // Builds the JavaScript expression for the callback argument. For two inputs with client
        // IDs a and b it reads 'input=' +
        // ESRI.ADF.System.escapeForCallback(document.getElementById('a').value) + '~~~' +
        // ESRI.ADF.System.escapeForCallback(document.getElementById('b').value). GetCallbackResult
        // splits this again on "~~~".
        if (i == 0)
          inputContainer = "'input=' + ";
        else
          inputContainer += " + '~~~' + ";
        inputContainer += string.Format("ESRI.ADF.System.escapeForCallback(document.getElementById('{0}').value)", clientID);
      }

      if (validate)
      {
        ValidationSummary vs = new ValidationSummary();
        vs.ValidationGroup = validationGroup;

        row = new TableRow();
        table.Rows.Add(row);
        cell = new TableCell();
        row.Cells.Add(cell);
        cell.ColumnSpan = 2;
        cell.Controls.Add(vs);
      }

      string cmdExpression = "";
      // If the ASP.NET Page_ClientValidate function is absent, validationResult stays false and
      // the task is not executed. The doubled braces are escapes in string.Format.
      if (validate)
        cmdExpression = string.Format("var validationResult=false; if (typeof(Page_ClientValidate) == 'function') {{validationResult = Page_ClientValidate('{0}');}} if (validationResult) {{var input={1};executeTask(input,\"{2}\");}}", validationGroup, inputContainer, CallbackFunctionString);
      else
        cmdExpression = string.Format("executeTask({0},\"{1}\");", inputContainer, CallbackFunctionString);

      cmdFind = new System.Web.UI.HtmlControls.HtmlButton();
      cmdFind.InnerText = ButtonText;
      // type=button keeps the button from submitting the page, so the query runs only through the
      // onclick callback.
      cmdFind.Attributes.Add("type", "button");
      cmdFind.Attributes.Add("onclick", cmdExpression);

      row = new TableRow();
      table.Rows.Add(row);
      cell = new TableCell();
      row.Cells.Add(cell);
      cell.Attributes.Add("align", "right");
      cell.ColumnSpan = 2;
      cell.Controls.Add(cmdFind);

      // Pressing Enter (keyCode 13) in a text box runs the same command. Returning false cancels
      // the browser's default form submit.
      string keyDownScript = string.Format("if(event.keyCode == 13){{{0}return false;}}", cmdExpression);

      // Only text boxes get the Enter handler, not pick lists.
      for (int i = 0; i < uiInputs.Count; i++)
        if (uiInputs[i] is TextBox)
          (uiInputs[i] as TextBox).Attributes.Add("onkeydown", keyDownScript);

      controlsCreated = true;
    }
    #endregion

    /// <summary>
    /// A configuration counts as valid only when a query exists with at least one form entry. The
    /// message is a localized resource string.
    /// </summary>
    internal bool IsConfigurationValid(out string message) {
      message = string.Empty;
      if (PredefinedQuery == null || PredefinedQuery.FormEntries.Count == 0) {
        message = Utility.GetStringResource("QueryAttributesTaskInvalidConfigurationNoQuery");
        return false;
      }
      return true;
    }
    public override void ExecuteTask() {
      string message;

      // Returns without touching Results when the configuration is invalid or no input has
      // arrived. Input is normally set by GetCallbackResult.
      if (!IsConfigurationValid(out message))
        return;
      if (Input == null)
        return;
      createChildControls();
      // Cleared first, so the silent return when querying is unsupported leaves no stale results.
      Results = null;

      DataSet r = null;
      QueryAttributes pdq = PredefinedQuery;

      try
      {
        if (!IsValidated)
        {
          pdq.Validate(this.Page);
          IsValidated = true;
        }
      }
      catch (Exception e)
      {
        // Errors are reported as a DataSet named with the task title, holding one empty DataTable
        // whose name is the error text.
        r = new DataSet(string.Format(Utility.GetStringResource("QueryTaskError"), Title));
        r.Tables.Add(new DataTable(e.Message));
        Results = r;
        return;
      }

      MapResourceManager mrm;
      MapResourceItem mri;
      IMapResource res = Utility.GetMapResourceFromManager(pdq.MapResourceManager, pdq.MapResource, Page, out mrm, out mri);

      if (res == null)
      {
        r = new DataSet(string.Format(Utility.GetStringResource("QueryTaskError"), Title));
        r.Tables.Add(new DataTable(Utility.GetStringResource("ResourceNotAvailable")));
        Results = r;
        return;
      }

      // check for query functionality
      if (!((IGISResource)res).SupportsFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality)))
        return;
      // Named with a new GUID so each run gets its own functionality, which is removed from the
      // resource at the end of the method.
      IQueryFunctionality query = ((IGISResource)res).CreateFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.IQueryFunctionality), Guid.NewGuid().ToString()) as IQueryFunctionality;

      if (query == null)
      {
        r = new DataSet(string.Format(Utility.GetStringResource("QueryTaskError"), Title));
        r.Tables.Add(new DataTable(Utility.GetStringResource("ResourceDoesNotSupportQuerying")));
        Results = r;
        return;
      }

      QueryFilter filter = new QueryFilter();
      // The WHERE clause comes from the query definition. Geometries are requested as ADF types so
      // a graphics layer can be built, and the result count is capped at MaxRecords, 50 by
      // default.
      filter.WhereClause = pdq.GetWhereExpression(query);
      filter.ReturnADFGeometries = true;
      filter.MaxRecords = MaxRecords;

      DataTable results = null;
      bool error = false;

      try
      {
        // Passing null as the first argument queries with the filter alone. A thrown exception
        // becomes an error dataset, and execution still continues to the functionality removal.
        results = query.Query(null, pdq.LayerID, filter);
      }
      catch (Exception ex)
      {
        r = new DataSet();
        r.DataSetName = string.Format(Utility.GetStringResource("QueryTaskError"), Title);
        r.Tables.Add(new DataTable( ex.Message ));
        Results = r;
        error = true;
      }

      if (!error)
      {
        bool validData = false;

        if (results != null)
        {
          LayerFormat format = GetLayerFormat();
          // Features are converted into a graphics layer that uses the fixed selection and
          // highlight colours. ResultsSelected marks the features as selected.
          GraphicsLayer graphics = ESRI.ArcGIS.ADF.Web.Converter.ToGraphicsLayer(results, System.Drawing.Color.Empty, FeatureSelectionColor, FeatureHighlightColor, ResultsSelected);
          if (graphics != null)
          {
            if (format != null)
              format.Apply(graphics as FeatureGraphicsLayer);
            // Map tips render on the client only when ShowResultsAsMapTips is true.
            graphics.RenderOnClient = ShowResultsAsMapTips;
            r = new GraphicsDataSet();
            r.Tables.Add(graphics);
            validData = graphics.Rows.Count > 0;
          }
          else if (format != null)
            format.Apply(results);
          if (r == null)
          {
            r = new DataSet();
            r.Tables.Add(results);
            validData = results.Rows.Count > 0;
          }
        }

        // Zero matching rows is treated as no result and produces the message branch below, not an
        // empty table.
        if (validData)
        {
          r.DataSetName = Title;
          Results = r;

          if (this.ShowCodedValuesAsDescriptions)
          {
            ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase armr = res as ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.MapResourceBase;

            if (armr != null)
              armr.ApplyCodedValueInfo(r.Tables[0], int.Parse(pdq.LayerID));
          }
          if (ShowRelatedRecords)
          {
            // Relation info is attached together with the manager and resource names and this
            // control's UniqueID.
            Utility.AddRelationInfo(r.Tables[0], res, Convert.ToInt32(pdq.LayerID), pdq.MapResourceManager, pdq.MapResource, UniqueID);
          }
        }
        else
        {
          // Builds an HTML message that lists each label with its HTML-encoded input, for example
          // "Name: Smith<br>", followed by the "no matching results" text.
          var title = string.Format(Utility.GetStringResource("QueryTaskNoResultsFound"), Title);
          var html = "<b>";
          for (int i = 0; i < pdq.FormEntries.Count; i++)
            html += string.Format("{0}: {1}<br>", pdq.FormEntries[i].LabelText, HttpUtility.HtmlEncode(pdq.FormEntries[i].UserInput));
          html += "</b>";
          html += Utility.GetStringResource("QueryTaskProducedNoMatchingResults");
          SimpleTaskResult str = new SimpleTaskResult(title, html);
          Results = str;
        }
      }

      ((IGISResource)res).Functionalities.Remove(query);
    }

    /// <summary>
    /// Parses the callback argument and takes its "input" value. StringSplitOptions.None keeps
    /// empty fields so positions stay aligned, for example "a~~~~~~c" gives ["a", "", "c"]. An
    /// empty or missing value leaves Input null, so ExecuteTask does nothing.
    /// </summary>
    public override string GetCallbackResult()
    {
      createChildControls();
      var parsedInput = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
      var tempInput = parsedInput["input"];
      Input = null;
      if (!string.IsNullOrEmpty(tempInput))
        Input = tempInput.Split(new[] { "~~~" }, StringSplitOptions.None);
      return base.GetCallbackResult();
    }

    public override object Input
    {
      get
      {
        return base.Input;
      }
      set
      {
        // Builds the form first so uiInputs exists. Each value is then copied into
        // FormEntries[i].UserInput, which the no-results message reads, and into the matching
        // control so the form shows what was submitted.
        base.Input = value;
        createChildControls();
        QueryAttributes pdq = PredefinedQuery;
        if (pdq != null && pdq.FormEntries != null)
        {
          string[] values = value as string[];
          if (values != null)
          {
            for (int i = 0; i < values.Length; i++)
            {
              pdq.FormEntries[i].UserInput = values[i];
              if (uiInputs[i] is TextBox)
                (uiInputs[i] as TextBox).Text = values[i];
              if (uiInputs[i] is DropDownList)
                (uiInputs[i] as DropDownList).Text = values[i];
            }
          }
        }
      }
    }
    public override void Refresh()
    {
      // The form is ensured before the base refresh renders the panel.
      createChildControls();
      base.Refresh();
    }
    /// <summary>
    /// Declares that the task depends on the map resource item named by the query within its
    /// manager. The list is empty when no query is set.
    /// </summary>
    public override List<GISResourceItemDependency> GetGISResourceItemDependencies()
    {
      var deps = new List<GISResourceItemDependency>();
      if (this.PredefinedQuery != null)
        deps.Add(new GISResourceItemDependency(typeof(MapResourceItem), this.PredefinedQuery.MapResource, typeof(MapResourceManager), this.PredefinedQuery.MapResourceManager));
      return deps;
    }
    /// <summary>
    /// Forwards the relate context with the same selection, colour, map tip and coded-value
    /// settings that the main results use.
    /// </summary>
    public DataTable GetRelateData(string contextInfo)
    {
      return Utility.GetRelatedTable(contextInfo, Page, ResultsSelected, FeatureSelectionColor, FeatureHighlightColor, ShowResultsAsMapTips, ShowCodedValuesAsDescriptions);
    }
  }
}
