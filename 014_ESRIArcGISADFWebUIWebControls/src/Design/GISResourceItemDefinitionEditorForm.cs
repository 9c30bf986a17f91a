using System;
using System.Resources;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography; 
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
  public class GISResourceItemDefinitionEditorForm : Form
  {
    private GISResourceItemDefinition oldDefn;
    private GISResourceItem _resInfo;
    private GISResourceItem _editedResInfo;
    private IDesignEditorForm dataSourceEditor = null;
    private IDesignEditorForm identityEditor = null;
    private IDesignEditorForm resourceEditor = null;
    public GISResourceItemDefinition Value = null;
    private System.ComponentModel.IContainer components;
    private ComboBox cboType;
    private Label lblType;
    private Label lblDataSource;
    private Label lblIdentity;
    private Label lblResource;
    private TextBox txtDataSource;
    private TextBox txtIdentity;
    private TextBox txtResource;
    private Button btnDataSource;
    private Button btnIdentity;
    private Button btnResource;
    private Button btnOK;
    private Button btnCancel;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label lblHeader;
    private System.Windows.Forms.Label labelTitleDescription;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.HelpProvider helpProvider1;
    private readonly string itemNone = ResourceUtility.GetStringResource("WebControlItemsNone");
    private string MicrosoftBingMaps = "Bing Maps";
    private string MicrosoftVirtualEarth = "Microsoft Virtual Earth";
    public GISResourceItemDefinitionEditorForm(GISResourceItem resInfo,
        GISResourceItemDefinition value)
    {
      InitializeComponent();
      btnHelp.Text = ResourceUtility.GetStringResource("WebControlHelp");
      btnOK.Text = ResourceUtility.GetStringResource("WebControlOk");
      btnCancel.Text = ResourceUtility.GetStringResource("WebControlCancel");
      _resInfo = resInfo;
      _editedResInfo = _resInfo.Clone();
      if (_editedResInfo.Definition == null)
      {
        _editedResInfo.Definition = new GISResourceItemDefinition();
      }
      this.oldDefn = value;
      Value = value;
      if (resInfo is MapResourceItem)
      {
          lblHeader.Text = ResourceUtility.GetStringResource("ResDefFormHeader_Map");
          this.Text = lblHeader.Text;
      } 
      else if (resInfo is GeocodeResourceItem)
      {
          lblHeader.Text = ResourceUtility.GetStringResource("ResDefFormHeader_Geocode");
          this.Text = lblHeader.Text;
      }
      else if (resInfo is GeoprocessingResourceItem)
      {
          lblHeader.Text = ResourceUtility.GetStringResource("ResDefFormHeader_Geoprocessing");
          this.Text = lblHeader.Text;
      }
    }
    #region Component Designer generated code
    #region Form Stuff
    private void GISResourceItemDefinitionEditorForm_Load(object sender, EventArgs e)
    {
      DataSourcesConfig dsConfig = Utility.GetDataSourcesConfig(_resInfo.Parent.Page);
      System.Collections.IDictionaryEnumerator dictEnum = (System.Collections.IDictionaryEnumerator)dsConfig.DataSources.GetEnumerator();
      cboType.Items.Clear();
      cboType.Items.Add(itemNone);
      while(dictEnum.MoveNext())
      {
        DataSourceConfig dsDef = (DataSourceConfig)dictEnum.Value;
        System.Collections.IDictionaryEnumerator resEnum = (System.Collections.IDictionaryEnumerator)dsDef.Resources.GetEnumerator();
        while(resEnum.MoveNext())
        {
          ResourceConfig res = (ResourceConfig)resEnum.Value;
          if ((((_resInfo is MapResourceItem) && res.Type == "Map")) ||
            (((_resInfo is GeocodeResourceItem) && res.Type == "Geocode")) ||
            ((_resInfo is GeoprocessingResourceItem) && res.Type == "Geoprocessing"))
          {
            if (MicrosoftVirtualEarth.Equals(dictEnum.Key))
            {
              cboType.Items.Add(MicrosoftBingMaps);
            }
            else
            {
              cboType.Items.Add(dictEnum.Key);
            }
          }
        }
      }
      // Initialize field values
      if (Value == null)
      {
        cboType.Text = itemNone;
      }
      else
      {
        cboType.Text = (this.Value.DataSourceType == null || this.Value.DataSourceType.Length < 1) ? itemNone : MicrosoftVirtualEarth.Equals(this.Value.DataSourceType) ? MicrosoftBingMaps : this.Value.DataSourceType;
        txtDataSource.Text = MicrosoftVirtualEarth.Equals(this.Value.DataSourceDefinition) ? MicrosoftBingMaps : this.Value.DataSourceDefinition;
        txtIdentity.Text = this.Value.Identity;
        txtResource.Text = this.Value.ResourceDefinition;
      }
      enableDisable();
      SetupHelpProvider();
    }

    private void SetupHelpProvider()
    {
      helpProvider1.HelpNamespace = "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm";
      
      this.helpProvider1.SetShowHelp(cboType, true);
      this.helpProvider1.SetHelpString(cboType, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpSelectTypeOfMapResource"));
      
      this.helpProvider1.SetShowHelp(txtDataSource, true);
      this.helpProvider1.SetHelpString(txtDataSource, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpSpecifyLocationOfMapResource"));

      this.helpProvider1.SetShowHelp(txtIdentity, true);
      this.helpProvider1.SetHelpString(txtIdentity, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpIdentityOfUserToAccessMapResource"));

      this.helpProvider1.SetShowHelp(txtResource, true);
      this.helpProvider1.SetHelpString(txtResource, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpResourceToUseFromDataSource"));

      this.helpProvider1.SetShowHelp(btnDataSource, true);
      this.helpProvider1.SetHelpString(btnDataSource, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpClickToSpecifyLocationOfMapResource"));

      this.helpProvider1.SetShowHelp(btnIdentity, true);
      this.helpProvider1.SetHelpString(btnIdentity, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpClickIdentityOfUserToAccessMapResource"));

      this.helpProvider1.SetShowHelp(btnResource, true);
      this.helpProvider1.SetHelpString(btnResource, ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormHelpClickResourceToUseFromDataSource"));
    } 

    private void btnDataSource_Click(object sender, System.EventArgs e)
    {
      dataSourceEditor.Initialize(_editedResInfo, this.txtDataSource.Text);
      Form f = dataSourceEditor as Form;
      DialogResult res = f.ShowDialog();
      if (res == DialogResult.OK)
      {
        this.txtDataSource.Text = dataSourceEditor.Value as string;
      }
    }

    private void btnIdentity_Click(object sender, System.EventArgs e)
    {
      identityEditor.Initialize(_editedResInfo, this.txtIdentity.Text);
      Form f = identityEditor as Form;
      DialogResult res = f.ShowDialog();
      if (res == DialogResult.OK)
      {
        this.txtIdentity.Text = identityEditor.Value.ToString();
      }
    }

    private void btnResource_Click(object sender, System.EventArgs e)
    {
      resourceEditor.Initialize(_editedResInfo, this.txtResource.Text);
      Form f = resourceEditor as Form;
      DialogResult res = f.ShowDialog();
      if (res == DialogResult.OK)
      {
        this.txtResource.Text = resourceEditor.Value.ToString();
      }
    }

    private void enableDisable()
    {
      if (cboType.Text == itemNone || cboType.Text == null || cboType.Text.Length < 1)
      {
        lblDataSource.Enabled = false;
        txtDataSource.Enabled = false;
        btnDataSource.Enabled = false;
        lblIdentity.Enabled = false;
        txtIdentity.Enabled = false;
        btnIdentity.Enabled = false;
        lblResource.Enabled = false;
        txtResource.Enabled = false;
        btnResource.Enabled = false;
        return;
      }
      DataSourcesConfig dsConfig = Utility.GetDataSourcesConfig(_resInfo.Parent.Page);
      string type = MicrosoftBingMaps.Equals(cboType.Text) ? MicrosoftVirtualEarth : cboType.Text;
      DataSourceConfig def = dsConfig.DataSources[type];
      if (def == null)
      {
        MessageBox.Show(String.Format(ResourceUtility.GetStringResource(
          "GISResourceItemDefinitionEditorFormErrorUnableToFindConfigurationForDataSource"),
          type),
          ResourceUtility.GetStringResource("GISResourceItemDefinitionEditorFormErrorDataSourceConfigNotFound"),
          MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      dataSourceEditor = Utility.GetInstanceOfType(def.DefinitionEditorForm.AssemblyName, def.DefinitionEditorForm.ClassName) as IDesignEditorForm;
      if (dataSourceEditor == null)
      {
        btnDataSource.Enabled = false;
        this.lblDataSource.Enabled = true;
        txtDataSource.Enabled = true;
      }
      else
      {
        if (dataSourceEditor.PropertyInUse == false)
        {

          lblDataSource.Enabled = false;
          txtDataSource.Enabled = false;
          btnDataSource.Enabled = false;
        }
        else
        {
          lblDataSource.Enabled = true;
          txtDataSource.Enabled = true;
          btnDataSource.Enabled = true;
        }
        if (dataSourceEditor.DefaultValue != null)
        {
          string str = dataSourceEditor.DefaultValue as string;
          if (str != null)
          {
              this.txtDataSource.Text = MicrosoftVirtualEarth.Equals(str) ? MicrosoftBingMaps : str;
          }
        }
      }
      identityEditor = Utility.GetInstanceOfType(def.IdentityEditorForm.AssemblyName, def.IdentityEditorForm.ClassName) as IDesignEditorForm;
      if (identityEditor == null)
      {
        btnIdentity.Enabled = false;
      }
      else
      {
        if (identityEditor.PropertyInUse == false)
        {

          lblIdentity.Enabled = false;
          txtIdentity.Enabled = false;
          btnIdentity.Enabled = false;
        }
        else
        {
          lblIdentity.Enabled = true;
          txtIdentity.Enabled = true;
          btnIdentity.Enabled = true;
        }
        if (identityEditor.DefaultValue != null)
        {
          string str = identityEditor.DefaultValue as string;
          if (str != null)
          {
            this.txtIdentity.Text = str;
          }
        }
      }
      string resType = null;
      if (_resInfo is MapResourceItem)
      {
        resType = "Map";
      }
      else if (_resInfo is GeocodeResourceItem)
      {
        resType = "Geocode";
      }
      else if (_resInfo is GeoprocessingResourceItem)
      {
        resType = "Geoprocessing";
      }
      ResourceConfig resForm = def.Resources[resType];
      if (resForm == null)
      {
        lblResource.Enabled = false;
        txtResource.Enabled = false;
        btnResource.Enabled = false;
      }
      else
      {
        resourceEditor = Utility.GetInstanceOfType(
          resForm.DefinitionEditorForm.AssemblyName, resForm.DefinitionEditorForm.ClassName) as IDesignEditorForm;
      }
      if (resourceEditor == null)
      {
        lblResource.Enabled = false;
        txtResource.Enabled = false;
        btnResource.Enabled = false;
        return;
      }
      else
      {
        if (resourceEditor.PropertyInUse == false)
        {

          lblResource.Enabled = false;
          txtResource.Enabled = false;
          btnResource.Enabled = false;
        }
        else
        {
          lblResource.Enabled = true;
          txtResource.Enabled = true;
          btnResource.Enabled = true;
        }
        if (resourceEditor.DefaultValue != null)
        {
          string resStr = resourceEditor.DefaultValue as string;
          if (resStr != null)
          {
            this.txtResource.Text = resStr;
          }
        }
      }
    }

    private void cboType_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.txtDataSource.Text = "";
      this.txtIdentity.Text = "";
      this.txtResource.Text = "";
      string type = MicrosoftBingMaps.Equals(cboType.Text) ? MicrosoftVirtualEarth : cboType.Text;
      if (_editedResInfo.Definition.DataSourceType != null && 
        !_editedResInfo.Definition.DataSourceType.Equals(type))
      {
        _editedResInfo.Definition.DataSourceDefinition = "";
        _editedResInfo.Definition.Identity = "";
        _editedResInfo.Definition.ResourceDefinition = "";
      }
      enableDisable();
      if (type != itemNone)
      {
        _editedResInfo.Definition.DataSourceType = type;
      }
      else
      {
        _editedResInfo.Definition.DataSourceType = string.Empty;
      }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        this.Value = new GISResourceItemDefinition(null);
      this.Value.DataSourceType = MicrosoftBingMaps.Equals(cboType.Text) ? MicrosoftVirtualEarth : cboType.Text;
      this.Value.DataSourceDefinition = MicrosoftBingMaps.Equals(this.txtDataSource.Text) ? MicrosoftVirtualEarth : this.txtDataSource.Text;
      this.Value.Identity = this.txtIdentity.Text;
      this.Value.ResourceDefinition = this.txtResource.Text;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void txtDataSource_TextChanged(object sender, EventArgs e)
    {
      _editedResInfo.Definition.DataSourceDefinition = MicrosoftBingMaps.Equals(txtDataSource.Text) ? MicrosoftVirtualEarth : txtDataSource.Text;
    }

    private void txtIdentity_TextChanged(object sender, EventArgs e)
    {
      _editedResInfo.Definition.Identity = this.txtIdentity.Text;
    }

    private void txtResource_TextChanged(object sender, EventArgs e)
    {
      _editedResInfo.Definition.ResourceDefinition = this.txtResource.Text;
    }

    private void btnCancel_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    #endregion
    private void button1_Click(object sender, EventArgs e)
    {
      if (_resInfo is GeocodeResourceItem)
      {
        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/5437dc74-e870-462f-a8d6-dc2891507fa1.htm");
      }
      else if (_resInfo is GeoprocessingResourceItem)
      {
        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/6cc0f73a-50d2-4832-83c8-5e81da9afd7a.htm");
      } 
      else if (_resInfo is MapResourceItem)
      {
        VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/8ea1c057-ff52-4b8d-8bbd-bb45b2d95621.htm");
      }
    }
    #region MS Generated - DO NOT EDIT!

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }
      
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GISResourceItemDefinitionEditorForm));
      this.cboType = new System.Windows.Forms.ComboBox();
      this.lblType = new System.Windows.Forms.Label();
      this.lblDataSource = new System.Windows.Forms.Label();
      this.lblIdentity = new System.Windows.Forms.Label();
      this.lblResource = new System.Windows.Forms.Label();
      this.txtDataSource = new System.Windows.Forms.TextBox();
      this.txtIdentity = new System.Windows.Forms.TextBox();
      this.txtResource = new System.Windows.Forms.TextBox();
      this.btnDataSource = new System.Windows.Forms.Button();
      this.btnIdentity = new System.Windows.Forms.Button();
      this.btnResource = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.lblHeader = new System.Windows.Forms.Label();
      this.labelTitleDescription = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.btnHelp = new System.Windows.Forms.Button();
      this.helpProvider1 = new System.Windows.Forms.HelpProvider();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // cboType
      // 
      this.cboType.FormattingEnabled = true;
      resources.ApplyResources(this.cboType, "cboType");
      this.cboType.Name = "cboType";
      this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
      // 
      // lblType
      // 
      resources.ApplyResources(this.lblType, "lblType");
      this.lblType.Name = "lblType";
      // 
      // lblDataSource
      // 
      resources.ApplyResources(this.lblDataSource, "lblDataSource");
      this.lblDataSource.Name = "lblDataSource";
      // 
      // lblIdentity
      // 
      resources.ApplyResources(this.lblIdentity, "lblIdentity");
      this.lblIdentity.Name = "lblIdentity";
      // 
      // lblResource
      // 
      resources.ApplyResources(this.lblResource, "lblResource");
      this.lblResource.Name = "lblResource";
      // 
      // txtDataSource
      // 
      resources.ApplyResources(this.txtDataSource, "txtDataSource");
      this.txtDataSource.Name = "txtDataSource";
      this.txtDataSource.TextChanged += new System.EventHandler(this.txtDataSource_TextChanged);
      // 
      // txtIdentity
      // 
      resources.ApplyResources(this.txtIdentity, "txtIdentity");
      this.txtIdentity.Name = "txtIdentity";
      this.txtIdentity.TextChanged += new System.EventHandler(this.txtIdentity_TextChanged);
      // 
      // txtResource
      // 
      resources.ApplyResources(this.txtResource, "txtResource");
      this.txtResource.Name = "txtResource";
      this.txtResource.TextChanged += new System.EventHandler(this.txtResource_TextChanged);
      // 
      // btnDataSource
      // 
      resources.ApplyResources(this.btnDataSource, "btnDataSource");
      this.btnDataSource.Name = "btnDataSource";
      this.btnDataSource.UseVisualStyleBackColor = true;
      this.btnDataSource.Click += new System.EventHandler(this.btnDataSource_Click);
      // 
      // btnIdentity
      // 
      resources.ApplyResources(this.btnIdentity, "btnIdentity");
      this.btnIdentity.Name = "btnIdentity";
      this.btnIdentity.UseVisualStyleBackColor = true;
      this.btnIdentity.Click += new System.EventHandler(this.btnIdentity_Click);
      // 
      // btnResource
      // 
      resources.ApplyResources(this.btnResource, "btnResource");
      this.btnResource.Name = "btnResource";
      this.btnResource.UseVisualStyleBackColor = true;
      this.btnResource.Click += new System.EventHandler(this.btnResource_Click);
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // pictureBox1
      // 
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // lblHeader
      // 
      resources.ApplyResources(this.lblHeader, "lblHeader");
      this.lblHeader.BackColor = System.Drawing.Color.White;
      this.lblHeader.Name = "lblHeader";
      // 
      // labelTitleDescription
      // 
      this.labelTitleDescription.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(this.labelTitleDescription, "labelTitleDescription");
      this.labelTitleDescription.Name = "labelTitleDescription";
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
      this.btnHelp.UseVisualStyleBackColor = true;
      this.btnHelp.Click += new System.EventHandler(this.button1_Click);
      // 
      // GISResourceItemDefinitionEditorForm
      // 
      this.AcceptButton = this.btnOK;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.labelTitleDescription);
      this.Controls.Add(this.lblHeader);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnResource);
      this.Controls.Add(this.btnIdentity);
      this.Controls.Add(this.btnDataSource);
      this.Controls.Add(this.txtResource);
      this.Controls.Add(this.txtIdentity);
      this.Controls.Add(this.txtDataSource);
      this.Controls.Add(this.lblResource);
      this.Controls.Add(this.lblIdentity);
      this.Controls.Add(this.lblDataSource);
      this.Controls.Add(this.lblType);
      this.Controls.Add(this.cboType);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.HelpButton = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "GISResourceItemDefinitionEditorForm";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.GISResourceItemDefinitionEditorForm_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GISResourceItemDefinitionEditorForm_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
   
    #endregion
    private void GISResourceItemDefinitionEditorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.DialogResult == DialogResult.OK)
      {
          MapResourceItem mapResourceItem = _editedResInfo as MapResourceItem;
          if (mapResourceItem != null)
          {
              GISResourceItemDefinition gISResourceItemDefinition = new GISResourceItemDefinition(null);

              gISResourceItemDefinition.DataSourceType = MicrosoftBingMaps.Equals(cboType.Text) ? MicrosoftVirtualEarth : cboType.Text;
              gISResourceItemDefinition.DataSourceDefinition = MicrosoftBingMaps.Equals(this.txtDataSource.Text) ? MicrosoftVirtualEarth : this.txtDataSource.Text;
              gISResourceItemDefinition.Identity = this.txtIdentity.Text;
              gISResourceItemDefinition.ResourceDefinition = this.txtResource.Text;
              if (oldDefn != null && gISResourceItemDefinition.ToString() != this.oldDefn.ToString())
              {
                  string old = mapResourceItem.LayerDefinitions != null ? mapResourceItem.LayerDefinitions.ToString() : null;
                  if (!LayerDefinitionCollection.IsNullOrEmpty(mapResourceItem.LayerDefinitions))
                  {

                      LayerDefinitionCollection layerDefinitionCollection = mapResourceItem.GetDefaultLayerDefinitions();
                      string cur = layerDefinitionCollection != null ? layerDefinitionCollection.ToString() : null;
                      if (old != cur)
                      {
                          if (MessageBox.Show(ResourceUtility.GetStringResource("LayerDefnWarning"), "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                          {
                              e.Cancel = true;
                          }
                      }
                  }
              }
          }
      }
    }
  }
}
