/*
 * Design-time dialog that takes a WMS service address, reads the service's capabilities on a
 * background worker, and shows the layer hierarchy in a tree next to a read-only report on the
 * selected layer. Initialize copies the incoming definition into the address box, and the Load
 * event starts a fetch when a definition was given. The website button starts a fetch too.
 * UpdateTreeView shows a wait node and starts the worker. Its DoWork runs PopulateTreeViewNodes,
 * which parses layer options from the query string and stores the service, GetMap and info nodes
 * and the version in fields. RunWorkerCompleted then puts the tree in the view on the UI thread,
 * renders the root's report through DisplayWMSMapInformation, and enables OK. Value returns the
 * address text itself, tidied, rather than anything the fetch produced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.Design
{
  /// <summary>
  ///  WMS service DataSourceDefinitionEditorForm
  /// </summary>
  public class OGCWMSServiceDataSourceDefinitionEditorForm : System.Windows.Forms.Form,
      IDesignEditorForm
  {
    #region private member variables
    /// <summary>
    /// Address box; its text is what each fetch reads and what Value returns.
    /// </summary>
    private System.Windows.Forms.TextBox txtWMSSite;

    private System.Windows.Forms.Label labelURL;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Label labelTitleDescription;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button buttonHelp;
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// Read-only report pane, filled by DisplayWMSMapInformation or with status and error text.
    /// </summary>
    private System.Windows.Forms.RichTextBox richTextBoxWMS;
    /// <summary>
    /// Layer tree; holds either a prompt or wait node made of plain TreeNode objects, or the
    /// WmsTreeNode hierarchy from a successful fetch.
    /// </summary>
    private System.Windows.Forms.TreeView treeViewWMS;
    /// <summary>
    /// Runs the capabilities request off the UI thread; UpdateTreeView checks IsBusy before
    /// starting it.
    /// </summary>
    private System.ComponentModel.BackgroundWorker backgroundWorkerWMS;
    /// <summary>
    /// Address of the current or last fetch; set by Initialize, UpdateTreeView and DoWork, and
    /// tested by the Load event and by the token check in DisplayWMSMapInformation.
    /// </summary>
    private string dataSourceDefinition;
    private System.Windows.Forms.TextBox textBoxExample;
    private System.Windows.Forms.Button buttonWebsite;

    /// <summary>
    /// A new connection is created for every fetch in PopulateTreeViewNodes; the three nodes below
    /// are taken from it.
    /// </summary>
    private WmsConnection WmsServiceConnection;
    /// <summary>
    /// Root of the layer tree with child order reversed; set to null when a fetch fails, which
    /// keeps AfterSelect and the report from using it.
    /// </summary>
    private WmsTreeNode WmsServiceTreeNode;
    private WmsTreeNode WmsServiceGetMapTreeNode;
    /// <summary>
    /// Service-level metadata such as title, contact and limits, shown only in the report for layer
    /// ID 0.
    /// </summary>
    private WmsServiceInfoTreeNode WmsServiceInfoTreeNode;
    private System.ComponentModel.Container components;

    /// <summary>
    /// Version reported by the service; DisplayWMSMapInformation checks it for the substring "1.1."
    /// to choose the style and legend labels.
    /// </summary>
    private string WmsVersion = string.Empty;
    /// <summary>
    /// Passed as the connection's ResourceIdentity on every fetch.
    /// </summary>
    private string WmsIdentity = string.Empty;
    #endregion

    #region Constructor

    /// <summary>
    /// Default WmsSite Registration Constructor
    /// </summary>
    public OGCWMSServiceDataSourceDefinitionEditorForm()
    {
      // Must run first, because every control used below is created inside it.
      InitializeComponent();
      // Button captions come from the resource strings, replacing the designer text.
      this.btnOK.Text = WmsUtility.GetResourceString("ButtonOk");
      this.btnCancel.Text = WmsUtility.GetResourceString("ButtonCancel");
      this.buttonHelp.Text = WmsUtility.GetResourceString("ButtonHelp");

      // Prompt node asking for an address, shown until a fetch replaces it.
      TreeNode firstTreeNode = new TreeNode();
      firstTreeNode.Text = WmsUtility.GetResourceString("DefintionEditorEnterWMSURL");

      // Clearing first removes the node that InitializeComponent loaded from the form resources,
      // so only the prompt remains.
      treeViewWMS.Nodes.Clear();
      treeViewWMS.Nodes.Add(firstTreeNode);
    }
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Only the components container is released here; base.Dispose takes care of the child
      // controls.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


    #region Load Form Events
    /// <summary>
    /// WmsSite DataSource Form Startup Event
    /// </summary>
    private void OGCWMSDataSourceDefinitionEditorForm_Load(object sender, System.EventArgs e)
    {
      //Disable the OK button when first starting form.
      //The result treeview will not be populated until editing is complete
      //we will populate the tree view and then enable the OK button
      this.btnOK.Enabled = false;
      // Tree and report stay disabled until a fetch succeeds; RunWorkerCompleted enables them
      // again, together with OK.
      this.richTextBoxWMS.Enabled = false;
      this.treeViewWMS.Enabled = false;
      // A fetch starts automatically only when Initialize received a non-empty definition. Because
      // Initialize also copied it into the address box, UpdateTreeView finds that text, so
      // Initialize has to run before the form is shown.
      if (!string.IsNullOrEmpty(dataSourceDefinition))
      {
        UpdateTreeView();
      }
    }
    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OGCWMSServiceDataSourceDefinitionEditorForm));
      this.txtWMSSite = new System.Windows.Forms.TextBox();
      this.labelURL = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.labelTitleDescription = new System.Windows.Forms.Label();
      this.labelTitle = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.buttonHelp = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.richTextBoxWMS = new System.Windows.Forms.RichTextBox();
      this.treeViewWMS = new System.Windows.Forms.TreeView();
      this.backgroundWorkerWMS = new System.ComponentModel.BackgroundWorker();
      this.textBoxExample = new System.Windows.Forms.TextBox();
      this.buttonWebsite = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // txtWMSSite
      // 
      resources.ApplyResources(this.txtWMSSite, "txtWMSSite");
      this.txtWMSSite.Name = "txtWMSSite";
      this.txtWMSSite.TextChanged += new System.EventHandler(this.txtWMSSite_TextChanged);
      this.txtWMSSite.Leave += new System.EventHandler(this.txtWMSSite_Leave);
      this.txtWMSSite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWMSSite_KeyPress);
      // 
      // labelURL
      // 
      resources.ApplyResources(this.labelURL, "labelURL");
      this.labelURL.Name = "labelURL";
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Name = "btnOK";
      // 
      // labelTitleDescription
      // 
      this.labelTitleDescription.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
      this.labelTitleDescription.Name = "labelTitleDescription";
      // 
      // labelTitle
      // 
      resources.ApplyResources(this.labelTitle, "labelTitle");
      this.labelTitle.BackColor = System.Drawing.Color.White;
      this.labelTitle.Name = "labelTitle";
      // 
      // pictureBox1
      // 
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // buttonHelp
      // 
      resources.ApplyResources(this.buttonHelp, "buttonHelp");
      this.buttonHelp.Name = "buttonHelp";
      this.buttonHelp.UseVisualStyleBackColor = true;
      this.buttonHelp.Click += new System.EventHandler(this.button1_Click);
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // richTextBoxWMS
      // 
      this.richTextBoxWMS.AcceptsTab = true;
      resources.ApplyResources(this.richTextBoxWMS, "richTextBoxWMS");
      this.richTextBoxWMS.AutoWordSelection = true;
      this.richTextBoxWMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.richTextBoxWMS.CausesValidation = false;
      this.richTextBoxWMS.DetectUrls = false;
      this.richTextBoxWMS.Name = "richTextBoxWMS";
      this.richTextBoxWMS.ReadOnly = true;
      this.richTextBoxWMS.TabStop = false;
      // 
      // treeViewWMS
      // 
      resources.ApplyResources(this.treeViewWMS, "treeViewWMS");
      this.treeViewWMS.Name = "treeViewWMS";
      this.treeViewWMS.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewWMS.Nodes")))});
      this.treeViewWMS.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewWMS_AfterSelect);
      // 
      // backgroundWorkerWMS
      // 
      this.backgroundWorkerWMS.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerWMS_DoWork);
      this.backgroundWorkerWMS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerWMS_RunWorkerCompleted);
      // 
      // textBoxExample
      // 
      resources.ApplyResources(this.textBoxExample, "textBoxExample");
      this.textBoxExample.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.textBoxExample.Name = "textBoxExample";
      this.textBoxExample.ReadOnly = true;
      this.textBoxExample.TabStop = false;
      // 
      // buttonWebsite
      // 
      resources.ApplyResources(this.buttonWebsite, "buttonWebsite");
      this.buttonWebsite.CausesValidation = false;
      this.buttonWebsite.Name = "buttonWebsite";
      this.buttonWebsite.UseVisualStyleBackColor = true;
      this.buttonWebsite.Click += new System.EventHandler(this.buttonWebsite_Click);
      // 
      // OGCWMSServiceDataSourceDefinitionEditorForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.buttonWebsite);
      this.Controls.Add(this.textBoxExample);
      this.Controls.Add(this.richTextBoxWMS);
      this.Controls.Add(this.treeViewWMS);
      this.Controls.Add(this.buttonHelp);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.labelTitleDescription);
      this.Controls.Add(this.labelTitle);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.txtWMSSite);
      this.Controls.Add(this.labelURL);
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "OGCWMSServiceDataSourceDefinitionEditorForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.Load += new System.EventHandler(this.OGCWMSDataSourceDefinitionEditorForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

    #region IDesignEditorForm Members

    /// <summary>
    /// Takes the current definition (the service address) into the address box; the load event
    /// then fetches its layers.
    /// </summary>
    public void Initialize(object contextInstance, object value)
    {
      // The as cast turns any value that is not a string into null, and in that case the address
      // box keeps its designer text.
      this.dataSourceDefinition = value as string;
      if (!string.IsNullOrEmpty(this.dataSourceDefinition))
      {
        this.txtWMSSite.Text = this.dataSourceDefinition;
      }
    }

    /// <summary>
    /// Always reports the property as in use.
    /// </summary>
    public bool PropertyInUse
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// Returns The Value From the DataSource
    /// </summary>
    public object Value
    {
      // Reads the box text, not dataSourceDefinition, so an address edited after the last fetch is
      // still returned.
      get
      {
        string value = this.txtWMSSite.Text;
        value = value.Trim();
        // strip any trailing ampersands
        if (value.EndsWith("&"))
        {
          // Removes one trailing ampersand only. For example, " svc?layers=1& " is trimmed to
          // "svc?layers=1&" and then returned as "svc?layers=1", while "svc&&" becomes "svc&".
          value = value.Substring(0, value.Length - 1);
        }

        return value;
      }
    }

    /// <summary>
    /// No default; always null.
    /// </summary>
    public object DefaultValue
    {
      get
      {
        return null;
      }
    }

    #endregion

    private void txtWMSSite_TextChanged(object sender, System.EventArgs args)
    {
    }

    private void txtWMSSite_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs args)
    {
    }

    private void txtWMSSite_Leave(object sender, System.EventArgs args)
    {      
    }

    /// <summary>
    /// Starts a fresh fetch of whatever address is typed at the moment.
    /// </summary>
    private void buttonWebsite_Click(object sender, System.EventArgs e)
    {
      this.UpdateTreeView();
    }

    private void UpdateTreeView()
    {
      // RunWorkerAsync throws InvalidOperationException when the worker is already running, so a
      // second request during a fetch is simply ignored.
      if (this.backgroundWorkerWMS.IsBusy)
      {
        return;
      }
      string strRetrievingLayers = string.Empty;
      if (string.IsNullOrEmpty(this.txtWMSSite.Text))
      {
        strRetrievingLayers = WmsUtility.GetResourceString("DefinitionEditorPleaseWaitWhileRetrievingServices");
      }
      else
      {
        strRetrievingLayers = WmsUtility.GetResourceString("DefinitionEditorPleaseWaitWhileRetrievingServices");
      }

      // The wait text shows in both the report and the tree until RunWorkerCompleted replaces it.
      this.richTextBoxWMS.Text = strRetrievingLayers;

      // BeginUpdate and EndUpdate suppress redraws while the nodes are swapped. CheckBoxes is
      // turned off because the status node is not a layer.
      this.treeViewWMS.BeginUpdate();
      this.treeViewWMS.Nodes.Clear();
      this.treeViewWMS.CheckBoxes = false;
      TreeNode tNode = new TreeNode();
      tNode.Text = strRetrievingLayers;
      this.treeViewWMS.Nodes.Add(tNode);
      this.treeViewWMS.EndUpdate();

      // Only a non-empty address starts the worker; an empty box turns the wait node back into the
      // address prompt.
      if (this.txtWMSSite.Text.Length > 0)
      {
        // The wait cursor is reset at the end of RunWorkerCompleted on every path.
        this.Cursor = Cursors.WaitCursor;
        this.dataSourceDefinition = this.txtWMSSite.Text;

        this.backgroundWorkerWMS.RunWorkerAsync();
      }
      else
      {
        // tNode is already in the tree, so changing its Text updates the displayed node directly.
        tNode.Text = WmsUtility.GetResourceString("DefintionEditorEnterWMSURL");
        this.richTextBoxWMS.Text = WmsUtility.GetResourceString("DefintionEditorEnterWMSURL");
      }
    }

    /// <summary>
    /// Runs on a worker thread. The address is read again here, so PopulateTreeViewNodes uses the
    /// box text as it stands when the worker starts.
    /// </summary>
    private void backgroundWorkerWMS_DoWork(object sender, System.ComponentModel.DoWorkEventArgs args)
    {
      this.dataSourceDefinition = this.txtWMSSite.Text;
      // The root node, or null after any failure, reaches RunWorkerCompleted as args.Result.
      args.Result = PopulateTreeViewNodes();
    }

    /// <summary>
    /// Raised back on the thread that called RunWorkerAsync, which is the UI thread here, so the
    /// controls can be updated directly.
    /// </summary>
    private void backgroundWorkerWMS_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs args)
    {
      if (args.Error != null)
      {
        // Error is set only when DoWork threw. The tree then keeps the wait node, and OK keeps
        // whatever state it had.
        this.richTextBoxWMS.Text = args.Error.Message;
      }
      else if (!args.Cancelled)
      {
        // Result is read only in this branch, because reading it when Error is set would rethrow
        // the exception.
        WmsTreeNode wmsTreeNode = (WmsTreeNode)args.Result;
        this.treeViewWMS.BeginUpdate();
        this.treeViewWMS.Nodes.Clear();

        if (wmsTreeNode != null)
        {
          this.treeViewWMS.Nodes.Add(wmsTreeNode);
          // The report first shows the root layer. DisplayWMSMapInformation adds the service-level
          // block only when this ID is 0.
          int layerID = wmsTreeNode.LayerID;
          DisplayWMSMapInformation(layerID);

          //Enable the OK button
          this.btnOK.Enabled = true;
          this.richTextBoxWMS.Enabled = true;
          this.treeViewWMS.Enabled = true;
        }
        else
        {
          // A failed fetch falls back to the address prompt as both the single tree node and the
          // report text.
          TreeNode tNode = new TreeNode();
          tNode.Name = WmsUtility.GetResourceString("DefintionEditorEnterWMSURL");
          // The comparison is lowercase, so "TOKEN=" also matches. An address carrying a token can
          // still be accepted with OK even though no layer tree could be read, while other failed
          // addresses keep OK disabled.
          if (this.txtWMSSite.Text.ToLower().Contains("token="))
          {
            this.btnOK.Enabled = true;
            this.richTextBoxWMS.Enabled = true;
            this.treeViewWMS.Enabled = true;
          }
          else
          {
            this.btnOK.Enabled = false;
          }
          tNode.Text = tNode.Name;
          this.treeViewWMS.Nodes.Add(tNode);
          this.richTextBoxWMS.Text = tNode.Name;
        }
        this.treeViewWMS.ExpandAll();
        this.treeViewWMS.EndUpdate();
      }
      // Runs after the error, cancel and success paths alike, clearing the wait cursor set in
      // UpdateTreeView.
      this.Cursor = Cursors.Default;
    }

    private void treeViewWMS_AfterSelect(object sender, TreeViewEventArgs NodeArgs)
    {
      // The sender is the layer tree this handler is attached to.
      TreeView tvWMS = sender as TreeView;
      TreeNode tnWMN = tvWMS.SelectedNode;
      
      // The prompt and wait nodes are plain TreeNode objects, so the as cast gives null and
      // selecting them changes nothing.
      WmsTreeNode selectedWmsNode = tnWMN as WmsTreeNode;
      // The report needs both a root and an info node from a successful fetch; until then a
      // selection is ignored.
      if (WmsServiceTreeNode != null && WmsServiceInfoTreeNode != null && selectedWmsNode != null)
      {
          int layerID = selectedWmsNode.LayerID;
          DisplayWMSMapInformation(layerID);
      }
    }

    /// <summary>
    /// Populates the tree view nodes
    /// </summary>
    private WmsTreeNode PopulateTreeViewNodes()
    {
      try
      {
        string layerList = string.Empty;
        // Without the parameter, the fetch shows only the layer subset in the table of contents by
        // default.
        bool showOnlyLayerSubsetInTOC = true;
        // The query is parsed only when a '?' exists after the first character and is not the last
        // one. For example, "svc?LAYERS=1,2&ShowOnlyLayerSubsetInTOC=false" yields layerList "1,2"
        // and a flag of false.
        int pos = this.dataSourceDefinition.IndexOf("?");
        if (pos > 0 && pos < this.dataSourceDefinition.Length - 1)
        {
          string query = this.dataSourceDefinition;
          string[] split = query.Split('?');
          if (split.Length > 1)
          {
            // Only the text between the first and second '?' is parsed.
            string queryString = split[1];
            foreach (string s in queryString.Split('&'))
            {
              // Only the first '=' segment is kept as the value, so "layers=a=b" gives "a". Pairs
              // without '=' are skipped.
              string[] sValue = s.Split('=');
              if (sValue.Length > 1)
              {
                switch (sValue[0].ToLower().Trim())
                {
                  // Both key spellings write the same variable, so the one that appears later in
                  // the query wins.
                  case "layers":
                  case "layersubset":
                    {
                      layerList = sValue[1];
                      break;
                    }
                  case "showonlylayersubsetintoc":
                    {
                        // Convert.ToBoolean accepts only "true" or "false", in any case; any other
                        // value throws, and the catch below turns that into a null result.
                        showOnlyLayerSubsetInTOC = System.Convert.ToBoolean(sValue[1].Trim());
                        break;
                    }
                }
              }
            }
          }
        }
        // The layer subset, the TOC flag and the identity must be set before GetCapabilities,
        // which receives the full definition, query string included.
        WmsServiceConnection = new WmsConnection();
        WmsServiceConnection.ServiceLayers = layerList;
        WmsServiceConnection.ShowOnlyLayerSubsetInTOC = showOnlyLayerSubsetInTOC;
        WmsServiceConnection.ResourceIdentity = WmsIdentity;
        WmsServiceConnection.GetCapabilities(dataSourceDefinition);
        {
          WmsTreeNode wmstreeNode = WmsServiceConnection.GetWmsTreeNode();
          // The root is stored with the order of its children reversed at each level; see
          // ReverseWmsNode.
          WmsServiceTreeNode = this.ReverseWmsNode(wmstreeNode);
          // These later fields are assigned even when the root is null, so the report code has to
          // check them itself.
          WmsServiceGetMapTreeNode = WmsServiceConnection.GetWmsGetMapTreeNode();
          WmsServiceInfoTreeNode = WmsServiceConnection.GetWmsServiceInfoTreeNode();
          WmsVersion = WmsServiceConnection.GetVersion();
          if (WmsServiceTreeNode == null)
          {
            // an error has occurred, tell the user
            MessageBox.Show(
                string.Format(WmsUtility.GetResourceString("DefintionEditorErrorUnableToGetMapInformationFor"), this.dataSourceDefinition),
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
          }
        }
      }
      catch (Exception)
      {
        // Only the root is cleared. The GetMap node, the info node and the version keep whatever
        // this fetch or an earlier one had assigned before the exception.
        WmsServiceTreeNode = null;
      }

      // Every exception above is swallowed and clears WmsServiceTreeNode, so the caller gets null
      // after any failure, otherwise the tree assigned by this fetch.
      return WmsServiceTreeNode;
    }

    /// <summary>
    /// Builds a plain-text report of the layer with the given ID, with labels left-aligned and
    /// padded to 30 characters by the {0,-30} format, followed by tabs and the value. When an
    /// exception is thrown partway through, the text gathered so far is still shown.
    /// </summary>
    private void DisplayWMSMapInformation(int NodeId)
    {
      this.richTextBoxWMS.Clear();
      // Wrapping is turned off so the tab-aligned columns stay lined up; only the token warning
      // turns it back on.
      this.richTextBoxWMS.WordWrap = false;
      // Properties with several values arrive joined by commas. The first value is printed after
      // its label and each further value on its own line under an empty padded label, so
      // "image/png,image/jpeg" takes two lines.
      string splitChar = ",";
      char[] splitter = splitChar.ToCharArray();
      string[] arrParts = null;
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      string NewLine = Environment.NewLine;

      try
      {
        // When a token-bearing address produced no service info, a four-part warning replaces the
        // whole report and the method returns.
        if (WmsServiceInfoTreeNode == null && this.dataSourceDefinition.ToLower().Contains("token="))
        {
          sb.AppendFormat("{0}{1}{0}{0}{2}{0}{0}{3}{0}{0}{4}", NewLine,
                                     WmsUtility.GetResourceString("WarningTokenServiceInformationNotAvailable"),
                                     WmsUtility.GetResourceString("WarningTokenServiceInformationNotAvailable2"),
                                     WmsUtility.GetResourceString("WarningTokenServiceInformationNotAvailable3"),
                                     WmsUtility.GetResourceString("WarningTokenServiceInformationNotAvailable4"));
          this.richTextBoxWMS.Text = sb.ToString();
          this.richTextBoxWMS.WordWrap = true;
          return;
        }

        string attribution = WmsUtility.GetResourceString("WmsAttribution");
        string logoURL = WmsUtility.GetResourceString("WmsLogoUrl");

        // For a version containing "1.1.", the style and legend resource labels replace the
        // attribution and logo labels as prefixes in the style and legend sections below.
        if (WmsVersion.IndexOf("1.1.") >= 0)
        {
          attribution = WmsUtility.GetResourceString("WmsStyle");
          logoURL = WmsUtility.GetResourceString("WmsLegend");
        }

        // Without both a root and an info node the builder stays empty, so the pane ends up blank.
        if (WmsServiceTreeNode != null && WmsServiceInfoTreeNode != null)
        {
          sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsVersion"), WmsVersion, NewLine);

          // Display only on parent node information
          if (NodeId == 0)
          {
            if (!string.IsNullOrEmpty(WmsServiceInfoTreeNode.Name))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsServiceName"), WmsServiceInfoTreeNode.Name, NewLine);
            }
            if (!string.IsNullOrEmpty(WmsServiceInfoTreeNode.Title))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsServiceTitle"), WmsServiceInfoTreeNode.Title, NewLine);
            }
            if (!string.IsNullOrEmpty(WmsServiceInfoTreeNode.Abstract))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsServiceAbstract"), WmsServiceInfoTreeNode.Abstract, NewLine);
            }

            sb.AppendFormat("{0}", NewLine);

            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsName"), this.WmsServiceTreeNode.Name, NewLine);
            sb.AppendFormat("{0,-30}\t\t{1}{2}", WmsUtility.GetResourceString("WmsTitle"), this.WmsServiceTreeNode.Title, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsAbstract"), this.WmsServiceTreeNode.Abstract, NewLine);

            sb.AppendFormat("{0}", NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsKeywordList"), this.WmsServiceInfoTreeNode.KeywordList, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsOnlineResource"), this.WmsServiceInfoTreeNode.OnlineResource, NewLine);

            if (!string.IsNullOrEmpty(WmsServiceInfoTreeNode.LayerLimit))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsLayerLimit"), this.WmsServiceInfoTreeNode.LayerLimit, NewLine);
            }
            if (!string.IsNullOrEmpty(WmsServiceInfoTreeNode.MaxWidth))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMaxWidth"), this.WmsServiceInfoTreeNode.MaxWidth, NewLine);
            }
            if (!string.IsNullOrEmpty(WmsServiceInfoTreeNode.MaxHeight))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMaxHeight"), this.WmsServiceInfoTreeNode.MaxHeight, NewLine);
            }

            sb.AppendFormat("{0}", NewLine);
            // WMS Map Operations to get information on the map resource.  Also display this information about the
            // map resource and its legend
            if (WmsServiceGetMapTreeNode != null)
            {
              if (!string.IsNullOrEmpty(WmsServiceGetMapTreeNode.GetMapFormat))
              {
                arrParts = WmsServiceGetMapTreeNode.GetMapFormat.Split(splitter);
                sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMapFormat"), arrParts[0], NewLine);
                for (int i = 1; i < arrParts.Length; i++)
                {
                  sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
                }
              }

              sb.AppendFormat("{0}", NewLine);
              if (!string.IsNullOrEmpty(WmsServiceGetMapTreeNode.LegendURLOnlineResource))
              {
                  sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMapResource"), WmsServiceGetMapTreeNode.LegendURLOnlineResource, NewLine);
              }
              if (!string.IsNullOrEmpty(WmsServiceGetMapTreeNode.LegendURLOnlineResourceLink))
              {
                  sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMapResourceLink"), WmsServiceGetMapTreeNode.LegendURLOnlineResourceLink, NewLine);
              }
              if (!string.IsNullOrEmpty(WmsServiceGetMapTreeNode.LegendURLOnlineResourceType))
              {
                  sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMapResourceType"), WmsServiceGetMapTreeNode.LegendURLOnlineResourceType, NewLine);
              }
            }
            sb.AppendFormat("{0}", NewLine);
            sb.AppendFormat("{0,-30}\t{1}", WmsUtility.GetResourceString("WmsContact"), NewLine);
            sb.AppendFormat("{0,-30}\t{1}", WmsUtility.GetResourceString("WmsDashSeparator"), NewLine);

            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsPerson"), this.WmsServiceInfoTreeNode.Person, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsOrganization"), this.WmsServiceInfoTreeNode.Organization, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsPosition"), this.WmsServiceInfoTreeNode.Position, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsAddressType"), this.WmsServiceInfoTreeNode.AddressType, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsAddress"), this.WmsServiceInfoTreeNode.Address, NewLine);
            sb.AppendFormat("{0,-30}\t\t{1}{2}", WmsUtility.GetResourceString("WmsCity"), this.WmsServiceInfoTreeNode.City, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsStateOrProvince"), this.WmsServiceInfoTreeNode.StateOrProvince, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsPostalCode"), this.WmsServiceInfoTreeNode.PostCode, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsCountry"), this.WmsServiceInfoTreeNode.Country, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsVoiceTelephone"), this.WmsServiceInfoTreeNode.Telephone, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsFacsimileTelephone"), this.WmsServiceInfoTreeNode.Fax, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsElectronicMailAddress"), this.WmsServiceInfoTreeNode.EMailAddress, NewLine);

            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsFees"), this.WmsServiceInfoTreeNode.Fees, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsAccessContraints"), this.WmsServiceInfoTreeNode.AccessContraints, NewLine);

            sb.AppendFormat("{0}", NewLine);
            sb.AppendFormat("{0,-30}\t{1}", WmsUtility.GetResourceString("WmsMap"), NewLine);
            sb.AppendFormat("{0,-30}\t{1}", WmsUtility.GetResourceString("WmsDashSeparator"), NewLine);
          }
          // Find the correct selected node for information -- IF the root node is available
          WmsTreeNode Node = this.GetWmsNode(NodeId, WmsServiceTreeNode);
          if (Node != null)
          {
            // For ID 0 the name, title and abstract were already printed in the service block
            // above, so they are added here only for other layers.
            if (NodeId > 0)
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsName"), Node.Name, NewLine);
              sb.AppendFormat("{0}", NewLine);
              sb.AppendFormat("{0,-30}\t\t{1}{2}", WmsUtility.GetResourceString("WmsTitle"), Node.Title, NewLine);
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsAbstract"), Node.Abstract, NewLine);
            }
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsQueryable"), Node.Queryable, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsOpaque"), Node.Opaque, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsNoSubsets"), Node.NoSubsets, NewLine);
            sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsCascaded"), Node.Cascaded, NewLine);

            sb.AppendFormat("{0}", NewLine);
            if (!string.IsNullOrEmpty(Node.GetMapFormat))
            {
              arrParts = Node.GetMapFormat.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMapFormat"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
              sb.AppendFormat("{0}", NewLine);
            }
            if (!string.IsNullOrEmpty(Node.SRS))
            {
              arrParts = Node.SRS.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsSRS"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
              sb.AppendFormat("{0}", NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LatLonBoundingBoxMinX))
            {
              sb.AppendFormat("{0,-30}{1}{2}", WmsUtility.GetResourceString("WmsLatLonBoundingBoxMinx"), Node.LatLonBoundingBoxMinX, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LatLonBoundingBoxMinY))
            {
              sb.AppendFormat("{0,-30}{1}{2}", WmsUtility.GetResourceString("WmsLatLonBoundingBoxMiny"), Node.LatLonBoundingBoxMinY, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LatLonBoundingBoxMaxX))
            {
              sb.AppendFormat("{0,-30}{1}{2}", WmsUtility.GetResourceString("WmsLatLonBoundingBoxMaxx"), Node.LatLonBoundingBoxMaxX, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LatLonBoundingBoxMaxY))
            {
              sb.AppendFormat("{0,-30}{1}{2}", WmsUtility.GetResourceString("WmsLatLonBoundingBoxMaxy"), Node.LatLonBoundingBoxMaxY, NewLine);                          
              sb.AppendFormat("{0}", NewLine);
            }

            if (!string.IsNullOrEmpty(Node.CRS))
            {
              arrParts = Node.CRS.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsCRS"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
              sb.AppendFormat("{0}", NewLine);
            }
            if (!string.IsNullOrEmpty(Node.BoundingBoxSRS))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsBoundingBoxSRS"), Node.BoundingBoxSRS, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.BoundingBoxCRS))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsBoundingBoxCRS"), Node.BoundingBoxCRS, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.BoundingBoxMinX))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsBoundingBoxMinx"), Node.BoundingBoxMinX, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.BoundingBoxMinY))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsBoundingBoxMiny"), Node.BoundingBoxMinY, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.BoundingBoxMaxX))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsBoundingBoxMaxx"), Node.BoundingBoxMaxX, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.BoundingBoxMaxY))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsBoundingBoxMaxy"), Node.BoundingBoxMaxY, NewLine);
              sb.AppendFormat("{0}", NewLine);
            }

            if (!string.IsNullOrEmpty(Node.StyleFormat))
            {
              arrParts = Node.StyleFormat.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsFormat"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
              sb.AppendFormat("{0}", NewLine);
            }
            if (!string.IsNullOrEmpty(Node.StyleName))
            {
              string[] StyleNameParts = null;
              string[] StyleTitleParts = null;
              string[] StyleAbstractParts = null;

              StyleNameParts = Node.StyleName.Split(splitter);
              if (!string.IsNullOrEmpty(Node.StyleTitle))
              {
                StyleTitleParts = Node.StyleTitle.Split(splitter);
              }
              if (!string.IsNullOrEmpty(Node.StyleAbstract))
              {
                StyleAbstractParts = Node.StyleAbstract.Split(splitter);
              }

              // Names and titles are paired by index only when their comma lists have the same
              // length. With names "a,b", titles "A,B" and abstract "x", the output is a/A/x and
              // then b/B, because an abstract is printed only when one exists at that index.
              if (StyleTitleParts != null && StyleNameParts.Length == StyleTitleParts.Length)
              {
                for (int i = 0; i < StyleNameParts.Length; i++)
                {
                  sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsName"), StyleNameParts[i], NewLine);
                  sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsTitle"), StyleTitleParts[i], NewLine);
                  if (StyleAbstractParts != null && StyleAbstractParts.Length > i)
                  {
                    sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsAbstract"), StyleAbstractParts[i], NewLine);
                  }
                  sb.AppendFormat("{0}", NewLine);
                }
              }
              else
              {
                // index our styles
                sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsName"), StyleNameParts[0], NewLine);
                for (int i = 1; i < StyleNameParts.Length; i++)
                {
                  sb.AppendFormat("{0,-30}\t\t{1}{2}", "", StyleNameParts[i], NewLine);
                }
                if (!string.IsNullOrEmpty(Node.StyleTitle))
                {
                  arrParts = Node.StyleTitle.Split(splitter);
                  sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsTitle"), arrParts[0], NewLine);
                  for (int i = 1; i < arrParts.Length; i++)
                  {
                    sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
                  }
                }
                if (!string.IsNullOrEmpty(Node.StyleAbstract))
                {
                  arrParts = Node.StyleAbstract.Split(splitter);
                  sb.AppendFormat("{0,-30}\t{1}{2}", attribution + " " + WmsUtility.GetResourceString("WmsAbstract"), arrParts[0], NewLine);
                  for (int i = 1; i < arrParts.Length; i++)
                  {
                    sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
                  }
                }
                sb.AppendFormat("{0}", NewLine);
              }
            }
            // Legend entries use the logo or legend prefix that was chosen from the version above.
            if (!string.IsNullOrEmpty(Node.LegendURLWidth))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", logoURL + " " + WmsUtility.GetResourceString("WmsWidth"), Node.LegendURLWidth, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LegendURLHeight))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", logoURL + " " + WmsUtility.GetResourceString("WmsHeight"), Node.LegendURLHeight, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LegendURLFormat))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", logoURL + " " + WmsUtility.GetResourceString("WmsFormat"), Node.LegendURLFormat, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LegendURLOnlineResource))
            {
              arrParts = Node.LegendURLOnlineResource.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", logoURL + " " + WmsUtility.GetResourceString("WmsResource"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
            }
            if (!string.IsNullOrEmpty(Node.LegendURLOnlineResourceType))
            {
              arrParts = Node.LegendURLOnlineResourceType.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", logoURL + " " + WmsUtility.GetResourceString("WmsResourceType"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
            }
            if (!string.IsNullOrEmpty(Node.LegendURLOnlineResourceLink))
            {
              arrParts = Node.LegendURLOnlineResourceLink.Split(splitter);
              sb.AppendFormat("{0,-30}\t{1}{2}", logoURL + " " + WmsUtility.GetResourceString("WmsResourceLink"), arrParts[0], NewLine);
              for (int i = 1; i < arrParts.Length; i++)
              {
                sb.AppendFormat("{0,-30}\t\t{1}{2}", "", arrParts[i], NewLine);
              }
            }
            sb.AppendFormat("{0}", NewLine);
            if (!string.IsNullOrEmpty(Node.WMT_MS_CapabilitiesUpdateSequence))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsUpdateSequence"), Node.WMT_MS_CapabilitiesUpdateSequence, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.fixedWidth))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsFixedWidth"), Node.fixedWidth, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.fixedHeight))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsFixedHeight"), Node.fixedHeight, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ResX))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsResX"), Node.ResX, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ResY))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsResY"), Node.ResY, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ExtentName))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsExtentName"), Node.ExtentName, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ExtentDefault))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsExtentDefault"), Node.ExtentDefault, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ExtentNearestValue))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsExtentNearestValue"), Node.ExtentNearestValue, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ExtentMultipleValues))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsExtentMultipleValues"), Node.ExtentMultipleValues, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ExtentCurrent))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsExtentCurrent"), Node.ExtentCurrent, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.DimensionName))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsDimensionName"), Node.DimensionName, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.DimensionUnits))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsDimensionUnits"), Node.DimensionUnits, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.DimensionUnitSymbol))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsDimensionUnitSymbol"), Node.DimensionUnitSymbol, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.LayerLimit))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsLayerLimit"), Node.LayerLimit, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.MaxWidth))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMaxWidth"), Node.MaxWidth, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.MaxHeight))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsMaxHeight"), Node.MaxHeight, NewLine);
            }
            sb.AppendFormat("{0}", NewLine);
            if (!string.IsNullOrEmpty(Node.ScaleHintMin))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsScaleHintMin"), Node.ScaleHintMin, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.ScaleHintMax))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsScaleHintMax"), Node.ScaleHintMax, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.MinScaleDenominator))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsScaleDenominatorMin"), Node.MinScaleDenominator, NewLine);
            }
            if (!string.IsNullOrEmpty(Node.MaxScaleDenominator))
            {
              sb.AppendFormat("{0,-30}\t{1}{2}", WmsUtility.GetResourceString("WmsScaleDenominatorMax"), Node.MaxScaleDenominator, NewLine);
            }
          }
        }
      }
      catch
      {
      }

      // Reached after the catch as well, so a report that failed partway still shows the lines
      // built before the exception.
      richTextBoxWMS.Text = sb.ToString();
    }

    /// <summary>
    /// Depth-first search for the first node whose LayerID matches, checking the node itself, then
    /// each child in turn, and then that child's subtree, before it moves on to the next child.
    /// Returns null when nothing matches or the start node is null.
    /// </summary>
    private WmsTreeNode GetWmsNode(int nodeId, WmsTreeNode WmsNode)
    {
      WmsTreeNode newWmsTreeNode = null;

      if (WmsNode == null)
      {
        return null;
      }

      if (WmsNode.LayerID == nodeId)
      {
        return WmsNode;
      }

      if (WmsNode.Nodes != null)
      {
        for (int i = 0; i < WmsNode.Nodes.Count; i++)
        {
          // Each child is expected to be a WmsTreeNode, because its LayerID is read straight after
          // the as cast.
          if ((WmsNode.Nodes[i] as WmsTreeNode).LayerID == nodeId)
          {
            return WmsNode.Nodes[i] as WmsTreeNode;
          }
          else
          {
            if (WmsNode.Nodes != null)
            {
              // The recursive call itself checks whether the child matches, and then searches that
              // child's own subtree.
              newWmsTreeNode = GetWmsNode(nodeId, WmsNode.Nodes[i] as WmsTreeNode);
              if (newWmsTreeNode != null)
              {
                return newWmsTreeNode;
              }
            }
          }
        }
      }

      return newWmsTreeNode;
    }

    /// <summary>
    /// Returns the tree with its child order reversed at every level that has children, so children
    /// A, B, C come back as C, B, A.
    /// </summary>
    WmsTreeNode ReverseWmsNode(WmsTreeNode WmsNode)
    {
      if (WmsNode == null)
      {
        return null;
      }

      WmsTreeNode newWmsTreeNode = new WmsTreeNode();
      // The new node gets the original's properties through CopyProperties, but not its children,
      // which are added below.
      WmsNode.CopyProperties(ref newWmsTreeNode);

      if (WmsNode.Nodes != null && WmsNode.Nodes.Count > 0)
      {
        // Walking from the last child to the first and appending each one is what produces the
        // reversed order.
        for (int i = WmsNode.Nodes.Count - 1; i >= 0; i--)
        {
          // A child that has children of its own is rebuilt recursively; a leaf child is added as
          // the same node object, not a copy.
          if (WmsNode.Nodes[i].Nodes != null && WmsNode.Nodes[i].Nodes.Count > 0)
          {
            WmsTreeNode tempWmsNode = ReverseWmsNode(WmsNode.Nodes[i] as WmsTreeNode);
            newWmsTreeNode.Nodes.Add(tempWmsNode);
          }
          else
          {
            newWmsTreeNode.Nodes.Add(WmsNode.Nodes[i]);
          }
        }
      }
      else
      {
        // A node without children is returned as it is, and the fresh copy made above is dropped.
        newWmsTreeNode = WmsNode;
      }
      return newWmsTreeNode;
    }

    private void button1_Click(object sender, System.EventArgs e)
    {
      // Help button handler; it opens this editor's help topic through the library's help viewer.
      ESRI.ArcGIS.ADF.Web.VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");
    }
  }
}
