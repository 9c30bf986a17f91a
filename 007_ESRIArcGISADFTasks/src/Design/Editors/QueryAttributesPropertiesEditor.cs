/*
 * A modal Windows Forms dialog that edits the design-time properties of a QueryAttributesTask. The
 * constructor loads the localized captions, then setupForm fills the controls from the task. The
 * query editor on the Settings tab chooses the layer, and its LayerChanged event clears both
 * cached layer formats so they are rebuilt for the new layer the next time they are read. The
 * caller must call ApplyEdits to write each control's value back through design-time property
 * setters, which returns false if any setter throws.
 */
namespace ESRI.ArcGIS.ADF.Tasks.Design.Editors
{
  using System;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Drawing;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;

  using ESRI.ArcGIS.ADF.Web;
  using ESRI.ArcGIS.ADF.Web.UI.WebControls;
  using ESRI.ArcGIS.ADF.Web.DataSources;
  using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;
  using Utility = ESRI.ArcGIS.ADF.Tasks.Utility;

  public class QueryAttributesPropertiesEditor : System.Windows.Forms.Form
  {
    /// <summary>
    /// Backing fields for the lazily built format properties below; null means the format has not
    /// been built yet, or was reset after a layer change.
    /// </summary>
    private LayerFormat _customLayerFormat;
    private LayerFormat _defaultLayerFormat;
    private QueryAttributesTask task;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblTitleDescription;
    private System.Windows.Forms.Label lblTitle;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabGeneral;
    private System.Windows.Forms.TabPage tabSettings;
    private System.Windows.Forms.TabPage tabResults;
    private ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.LayerFormatEditor layerFormatEditor1;
    private QueryAttributesEditorControl queryAttributesEditorControl1;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.TextBox txtButtonText;
    private System.Windows.Forms.Label lblButtonText;
    private System.Windows.Forms.Label lblGeneralHelp;
    private System.Windows.Forms.TextBox txtTaskName;
    private System.Windows.Forms.Label lblTaskName;
    private System.Windows.Forms.RadioButton rbCustomLayerFormat;
    private System.Windows.Forms.RadioButton rbDefaultLayerFormat;
    private System.Windows.Forms.Label lblDisplayResultsUsing;
    private System.Windows.Forms.CheckBox cbxShowMapTips;
    private System.Windows.Forms.CheckBox cbxShowAttributes;
    private System.Windows.Forms.CheckBox cbxGroupByLayer;
    private System.Windows.Forms.Label lblRecords;
    private System.Windows.Forms.TextBox txtMaxRecords;
    private System.Windows.Forms.Label lblSearchResults;

    /// <summary>
    /// Falls back to a clone of the default format when no custom format exists yet, so the custom
    /// format starts from the layer's defaults. Returns null if there is no default either.
    /// </summary>
    LayerFormat customLayerFormat
    {
      get
      {
        if (_customLayerFormat == null && defaultLayerFormat != null)
        {
          _customLayerFormat = defaultLayerFormat.Clone() as LayerFormat;
        }

        return _customLayerFormat;
      }
      set
      {
        _customLayerFormat = value;
      }
    }

    /// <summary>
    /// Asks the task for the selected layer's default format only when a LayerID is set, and caches
    /// a clone of the result. With no layer selected it stays null and is asked for again on every
    /// read.
    /// </summary>
    LayerFormat defaultLayerFormat
    {
      get
      {
        if (_defaultLayerFormat == null)
        {
          if (!String.IsNullOrEmpty(queryAttributesEditorControl1.LayerID))
          {
            _defaultLayerFormat = task.GetDefaultLayerFormat(queryAttributesEditorControl1.MapResourceManager, queryAttributesEditorControl1.MapResource, queryAttributesEditorControl1.LayerID);
          }

          if (_defaultLayerFormat != null)
          {
            _defaultLayerFormat = _defaultLayerFormat.Clone() as LayerFormat;
          }
        }

        return _defaultLayerFormat;
      }
      set
      {
        _defaultLayerFormat = value;
      }
    }

    /// <summary>
    /// Resolves the chosen map resource through Utility. Returns Unknown when the resource item is
    /// not found or the layer info is not a LayerInfo.
    /// </summary>
    FeatureType featureType
    {
      get
      {
        MapResourceManager manager;
        MapResourceItem mri;
        Utility.GetMapResourceItemFromManager(queryAttributesEditorControl1.MapResourceManager, queryAttributesEditorControl1.MapResource, task.Page, out manager, out mri);
        if (mri == null)
        {
          return FeatureType.Unknown;
        }

        LayerInfo layerInfo = mri.GetLayerInfo(queryAttributesEditorControl1.LayerID, false) as LayerInfo;
        if (layerInfo != null)
        {
          return layerInfo.FeatureType;
        }

        return FeatureType.Unknown;
      }
    }

    /// <summary>
    /// InitializeComponent must run first because it creates every control used below. Seeding
    /// customLayerFormat from the task stops its getter from falling back to a default clone.
    /// </summary>
    public QueryAttributesPropertiesEditor(QueryAttributesTask task)
    {
      InitializeComponent();

      this.task = task;

      if (task.CustomLayerFormat != null)
      {
        customLayerFormat = task.CustomLayerFormat.Clone() as LayerFormat;
      }

      Text = Utility.GetStringResource("QueryAttributesTaskProperties");

      lblTitle.Text = Utility.GetStringResource("QueryAttributesTaskProperties");
      lblTitleDescription.Text = Utility.GetStringResource("QueryAttributesTaskPropertiesDescription");

      btnOK.Text = Utility.GetStringResource("ButtonOK");
      btnCancel.Text = Utility.GetStringResource("ButtonCancel");
      btnHelp.Text = Utility.GetStringResource("ButtonHelp");

      tabGeneral.Text = Utility.GetStringResource("General");
      lblTaskName.Text = Utility.GetStringResource("TaskName");
      lblGeneralHelp.Text = Utility.GetStringResource("PrintMgrGeneralHelp");
      lblButtonText.Text = Utility.GetStringResource("ButtonText");

      tabSettings.Text = Utility.GetStringResource("Settings");

      tabResults.Text = Utility.GetStringResource("Results");
      lblSearchResults.Text = Utility.GetStringResource("LimitSearchResultsTo");
      lblRecords.Text = Utility.GetStringResource("LimitSearchToRecords");
      cbxGroupByLayer.Text = Utility.GetStringResource("GroupResultsByLayerNameInResultsPanel");
      cbxShowAttributes.Text = Utility.GetStringResource("ShowAttributesInResultsPanel");
      cbxShowMapTips.Text = Utility.GetStringResource("ShowMapTips");
      lblDisplayResultsUsing.Text = Utility.GetStringResource("DisplayResultsUsing");
      rbDefaultLayerFormat.Text = Utility.GetStringResource("LayerFormatting");
      rbCustomLayerFormat.Text = Utility.GetStringResource("CustomFormatting");

      setupForm();
    }

    /// <summary>
    /// Returns true only if every property setter succeeds. The PropertyDescriptorCollection is
    /// fetched once and reused for each setter.
    /// </summary>
    public bool ApplyEdits()
    {
      try
      {
        PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(task);

        Utility.SetDesignTimeProperty(task, properties, "Title", txtTaskName.Text);
        Utility.SetDesignTimeProperty(task, properties, "ButtonText", txtButtonText.Text);

        int maxRecords;
        // If parsing fails, maxRecords stays 0, so "abc" or an empty box stores 0, while "50"
        // stores 50.
        Int32.TryParse(txtMaxRecords.Text, out maxRecords);
        Utility.SetDesignTimeProperty(task, properties, "MaxRecords", maxRecords);

        //Setting the properties directly since the setters of the Task property want to enable the relevant functionalities (mapping etc.)
        Utility.SetDesignTimeProperty(task, properties, "GroupResultsByTable", cbxGroupByLayer.Checked);
        // The map-tip and attribute flags are written through descriptors rather than the task's
        // setters, as the comment above explains.
        Utility.SetDesignTimeProperty(task, properties, "ShowFieldAttributes", cbxShowAttributes.Checked);
        Utility.SetDesignTimeProperty(task, properties, "ShowResultsAsMapTips", cbxShowMapTips.Checked);

        Utility.SetDesignTimeProperty(task, properties, "UseCustomLayerFormat", rbCustomLayerFormat.Checked);
        // Takes the format object currently held by the editor control. When default formatting is
        // selected, null is written, which clears any stored custom format.
        Utility.SetDesignTimeProperty(task, properties, "CustomLayerFormat", (rbCustomLayerFormat.Checked ? layerFormatEditor1.LayerFormat : null));

        Utility.SetDesignTimeProperty(task, properties, "PredefinedQuery", queryAttributesEditorControl1.QueryAttributes);

      }
      catch (Exception)
      {
        // Any setter that already ran before the exception keeps its new value; only the return
        // value signals the failure.
        return false;
      }

      return true;
    }

    /// <summary>
    /// Copies the task's current values into the controls. It must run after the constructor has
    /// set task.
    /// </summary>
    void setupForm()
    {
      txtTaskName.Text = task.Title;
      txtButtonText.Text = task.ButtonText;

      QueryAttributes qaAttributes = null;
      //Get the query parameters of the predefined query
      if (task.PredefinedQuery != null)
      {
        // Rebuilds the predefined query from its string form before validating it against the
        // page.
        qaAttributes = QueryAttributes.FromString(task.PredefinedQuery.ToString());
        try
        {
          //Validate - this can be done since in this context the field values are static
          if (qaAttributes != null)
          {
            qaAttributes.Validate(task.Page);
          }
        }
        catch (Exception)
        {
          // An invalid stored query is dropped, so the editor starts with no predefined query
          // instead of failing.
          qaAttributes = null;
        }
      }

      queryAttributesEditorControl1.Initialize(task.Page, qaAttributes);
      // Subscribing after Initialize means any layer change raised during initialization does not
      // reset the formats.
      queryAttributesEditorControl1.LayerChanged += new EventHandler<EventArgs>(queryAttributesEditorControl1_LayerChanged);

      txtMaxRecords.Text = task.MaxRecords.ToString();
      cbxGroupByLayer.Checked = task.GroupResultsByTable;
      cbxShowAttributes.Checked = task.ShowFieldAttributes;
      cbxShowMapTips.Checked = task.ShowResultsAsMapTips;

      // Setting Checked raises the radio's CheckedChanged handler, which shows or hides
      // layerFormatEditor1.
      if (task.UseCustomLayerFormat)
      {
        rbCustomLayerFormat.Checked = true;
      }
      else
      {
        rbDefaultLayerFormat.Checked= true;
      }

      setupLayerFormat();
    }

    /// <summary>
    /// Gives the format editor the custom or default format according to the checked radio, along
    /// with the layer's feature type. Both radios are disabled while no layer is selected, because
    /// neither format can be built then.
    /// </summary>
    void setupLayerFormat()
    {
      layerFormatEditor1.Initialize((rbCustomLayerFormat.Checked ? customLayerFormat : defaultLayerFormat), featureType);

      if (!String.IsNullOrEmpty(queryAttributesEditorControl1.LayerID))
      {
        rbDefaultLayerFormat.Enabled = true;
        rbCustomLayerFormat.Enabled = true;
      }
      else
      {
        rbDefaultLayerFormat.Enabled = false;
        rbCustomLayerFormat.Enabled = false;
      }
    }

    private void queryAttributesEditorControl1_LayerChanged(object sender, EventArgs e)
    {
      // Clears both caches so the getters rebuild them for the newly chosen layer.
      customLayerFormat = null;
      defaultLayerFormat = null;

      rbDefaultLayerFormat.Checked = true;
      rbCustomLayerFormat.Checked = false;

      // The editor and the radios' enabled state are refreshed only when a layer is selected.
      if (!String.IsNullOrEmpty(queryAttributesEditorControl1.LayerID))
      {
        setupLayerFormat();
      }
    }

    private void rbDefaultLayerFormat_CheckedChanged(object sender, EventArgs e)
    {
      // Both handlers fire when the pair flips, so each one acts only when its own button becomes
      // checked.
      if (rbDefaultLayerFormat.Checked)
      {
        layerFormatEditor1.Visible = false;
      }
    }

    private void rbCustomLayerFormat_CheckedChanged(object sender, EventArgs e)
    {
      if (rbCustomLayerFormat.Checked)
      {
        layerFormatEditor1.Visible = true;
      }
    }

    private void btnHelp_Click(object sender, System.EventArgs e)
    {
      // Opens this dialog's help topic through VSUtility.
      VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/f891b879-5dfd-4c27-9274-694cf339546d.htm");
    }

    protected override void Dispose(bool disposing)
    {
      // Releases the designer's component container only on an explicit dispose, not during
      // finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Builds the controls and applies their layout and text from the form's resources. btnOK and
    /// btnCancel close the dialog with OK and Cancel through their DialogResult, and btnCancel is
    /// also the Escape button.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryAttributesPropertiesEditor));
      this.btnCancel = new System.Windows.Forms.Button();
      this.lblTitleDescription = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnHelp = new System.Windows.Forms.Button();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabGeneral = new System.Windows.Forms.TabPage();
      this.txtButtonText = new System.Windows.Forms.TextBox();
      this.lblButtonText = new System.Windows.Forms.Label();
      this.lblGeneralHelp = new System.Windows.Forms.Label();
      this.txtTaskName = new System.Windows.Forms.TextBox();
      this.lblTaskName = new System.Windows.Forms.Label();
      this.tabSettings = new System.Windows.Forms.TabPage();
      this.queryAttributesEditorControl1 = new QueryAttributesEditorControl();
      this.tabResults = new System.Windows.Forms.TabPage();
      this.rbCustomLayerFormat = new System.Windows.Forms.RadioButton();
      this.rbDefaultLayerFormat = new System.Windows.Forms.RadioButton();
      this.lblDisplayResultsUsing = new System.Windows.Forms.Label();
      this.cbxShowMapTips = new System.Windows.Forms.CheckBox();
      this.cbxShowAttributes = new System.Windows.Forms.CheckBox();
      this.cbxGroupByLayer = new System.Windows.Forms.CheckBox();
      this.lblRecords = new System.Windows.Forms.Label();
      this.txtMaxRecords = new System.Windows.Forms.TextBox();
      this.lblSearchResults = new System.Windows.Forms.Label();
      this.layerFormatEditor1 = new ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.LayerFormatEditor();
      this.btnOK = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabGeneral.SuspendLayout();
      this.tabSettings.SuspendLayout();
      this.tabResults.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // lblTitleDescription
      // 
      this.lblTitleDescription.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(this.lblTitleDescription, "lblTitleDescription");
      this.lblTitleDescription.Name = "lblTitleDescription";
      // 
      // lblTitle
      // 
      resources.ApplyResources(this.lblTitle, "lblTitle");
      this.lblTitle.BackColor = System.Drawing.Color.White;
      this.lblTitle.Name = "lblTitle";
      // 
      // pictureBox1
      // 
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // btnHelp
      // 
      resources.ApplyResources(this.btnHelp, "btnHelp");
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabGeneral);
      this.tabControl1.Controls.Add(this.tabSettings);
      this.tabControl1.Controls.Add(this.tabResults);
      resources.ApplyResources(this.tabControl1, "tabControl1");
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      // 
      // tabGeneral
      // 
      this.tabGeneral.Controls.Add(this.txtButtonText);
      this.tabGeneral.Controls.Add(this.lblButtonText);
      this.tabGeneral.Controls.Add(this.lblGeneralHelp);
      this.tabGeneral.Controls.Add(this.txtTaskName);
      this.tabGeneral.Controls.Add(this.lblTaskName);
      resources.ApplyResources(this.tabGeneral, "tabGeneral");
      this.tabGeneral.Name = "tabGeneral";
      this.tabGeneral.UseVisualStyleBackColor = true;
      // 
      // txtButtonText
      // 
      resources.ApplyResources(this.txtButtonText, "txtButtonText");
      this.txtButtonText.Name = "txtButtonText";
      // 
      // lblButtonText
      // 
      resources.ApplyResources(this.lblButtonText, "lblButtonText");
      this.lblButtonText.Name = "lblButtonText";
      // 
      // lblGeneralHelp
      // 
      resources.ApplyResources(this.lblGeneralHelp, "lblGeneralHelp");
      this.lblGeneralHelp.Name = "lblGeneralHelp";
      // 
      // txtTaskName
      // 
      resources.ApplyResources(this.txtTaskName, "txtTaskName");
      this.txtTaskName.Name = "txtTaskName";
      // 
      // lblTaskName
      // 
      resources.ApplyResources(this.lblTaskName, "lblTaskName");
      this.lblTaskName.Name = "lblTaskName";
      // 
      // tabSettings
      // 
      this.tabSettings.Controls.Add(this.queryAttributesEditorControl1);
      resources.ApplyResources(this.tabSettings, "tabSettings");
      this.tabSettings.Name = "tabSettings";
      this.tabSettings.UseVisualStyleBackColor = true;
      // 
      // queryAttributesEditorControl1
      // 
      resources.ApplyResources(this.queryAttributesEditorControl1, "queryAttributesEditorControl1");
      this.queryAttributesEditorControl1.Name = "queryAttributesEditorControl1";
      // 
      // tabResults
      // 
      this.tabResults.Controls.Add(this.rbCustomLayerFormat);
      this.tabResults.Controls.Add(this.rbDefaultLayerFormat);
      this.tabResults.Controls.Add(this.lblDisplayResultsUsing);
      this.tabResults.Controls.Add(this.cbxShowMapTips);
      this.tabResults.Controls.Add(this.cbxShowAttributes);
      this.tabResults.Controls.Add(this.cbxGroupByLayer);
      this.tabResults.Controls.Add(this.lblRecords);
      this.tabResults.Controls.Add(this.txtMaxRecords);
      this.tabResults.Controls.Add(this.lblSearchResults);
      this.tabResults.Controls.Add(this.layerFormatEditor1);
      resources.ApplyResources(this.tabResults, "tabResults");
      this.tabResults.Name = "tabResults";
      this.tabResults.UseVisualStyleBackColor = true;
      // 
      // rbCustomLayerFormat
      // 
      resources.ApplyResources(this.rbCustomLayerFormat, "rbCustomLayerFormat");
      this.rbCustomLayerFormat.Name = "rbCustomLayerFormat";
      this.rbCustomLayerFormat.TabStop = true;
      this.rbCustomLayerFormat.UseVisualStyleBackColor = true;
      this.rbCustomLayerFormat.CheckedChanged += new System.EventHandler(this.rbCustomLayerFormat_CheckedChanged);
      // 
      // rbDefaultLayerFormat
      // 
      resources.ApplyResources(this.rbDefaultLayerFormat, "rbDefaultLayerFormat");
      this.rbDefaultLayerFormat.Name = "rbDefaultLayerFormat";
      this.rbDefaultLayerFormat.TabStop = true;
      this.rbDefaultLayerFormat.UseVisualStyleBackColor = true;
      this.rbDefaultLayerFormat.CheckedChanged += new System.EventHandler(this.rbDefaultLayerFormat_CheckedChanged);
      // 
      // lblDisplayResultsUsing
      // 
      resources.ApplyResources(this.lblDisplayResultsUsing, "lblDisplayResultsUsing");
      this.lblDisplayResultsUsing.Name = "lblDisplayResultsUsing";
      // 
      // cbxShowMapTips
      // 
      resources.ApplyResources(this.cbxShowMapTips, "cbxShowMapTips");
      this.cbxShowMapTips.Name = "cbxShowMapTips";
      this.cbxShowMapTips.UseVisualStyleBackColor = true;
      // 
      // cbxShowAttributes
      // 
      resources.ApplyResources(this.cbxShowAttributes, "cbxShowAttributes");
      this.cbxShowAttributes.Name = "cbxShowAttributes";
      this.cbxShowAttributes.UseVisualStyleBackColor = true;
      // 
      // cbxGroupByLayer
      // 
      resources.ApplyResources(this.cbxGroupByLayer, "cbxGroupByLayer");
      this.cbxGroupByLayer.Name = "cbxGroupByLayer";
      this.cbxGroupByLayer.UseVisualStyleBackColor = true;
      // 
      // lblRecords
      // 
      resources.ApplyResources(this.lblRecords, "lblRecords");
      this.lblRecords.Name = "lblRecords";
      // 
      // txtMaxRecords
      // 
      resources.ApplyResources(this.txtMaxRecords, "txtMaxRecords");
      this.txtMaxRecords.Name = "txtMaxRecords";
      // 
      // lblSearchResults
      // 
      resources.ApplyResources(this.lblSearchResults, "lblSearchResults");
      this.lblSearchResults.Name = "lblSearchResults";
      // 
      // layerFormatEditor1
      // 
      resources.ApplyResources(this.layerFormatEditor1, "layerFormatEditor1");
      this.layerFormatEditor1.Name = "layerFormatEditor1";
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      // 
      // QueryAttributesPropertiesEditor
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.lblTitleDescription);
      this.Controls.Add(this.lblTitle);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "QueryAttributesPropertiesEditor";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabGeneral.ResumeLayout(false);
      this.tabGeneral.PerformLayout();
      this.tabSettings.ResumeLayout(false);
      this.tabResults.ResumeLayout(false);
      this.tabResults.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
