using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore.Properties;

namespace ExplorerCore
{
    internal class LayerPopupContentPropertyPageControl : UserControl
    {
        private PropertyPage _propertyPage;
        private FeatureLayer _featureLayer;
        private ServiceLayer _serviceLayer;
        private RasterLayer _rasterLayer;

        #region - Initialization

        public LayerPopupContentPropertyPageControl(PropertyPage propertyPage, Layer layer)
        {
            this.InitializeComponent();

            if (this.buttonSelectAll.Left < this.listViewFieldPreview.Right + 6 ||
                this.buttonUnselectAll.Left < this.listViewFieldPreview.Right + 6)
            {
                int left = Math.Min(this.buttonSelectAll.Location.X,
                    this.buttonUnselectAll.Location.X);
                this.buttonSelectAll.Width = this.buttonUnselectAll.Width =
                    Math.Max(this.buttonSelectAll.Width, this.buttonUnselectAll.Width);
                Point p = this.buttonSelectAll.Location;
                p.X = left;
                this.buttonSelectAll.Location = p;
                p = this.buttonUnselectAll.Location;
                p.X = left;
                this.buttonUnselectAll.Location = p;

                this.listViewFieldPreview.Width = left - this.listViewFieldPreview.Location.X - 6;
            }

            _propertyPage = propertyPage;

            _featureLayer = layer as FeatureLayer;

            if (!layer.IsConnected)
            {
                foreach (Control c in this.Controls)
                {
                    c.Enabled = false;
                }
                return;
            }
            if (_featureLayer != null)
            {
                this.checkBoxDisplayPopup.Visible = false;
                this.listViewFieldPreview.CheckBoxes = true;

                SetColumnsFieldPreview();

                PopulateFieldPreview();

                EnableFeatureSettings();
            }
            else
            {
                if (layer is RasterLayer)
                {
                    _rasterLayer = layer as RasterLayer;
                }
                else
                {
                    _serviceLayer = layer as ServiceLayer;
                }
                UpdatePopupSettings();
            }


            this.radioButtonNoPopup.CheckedChanged += new EventHandler(radioButtonNoPopup_CheckedChanged);
            this.radioButtonSelectedFields.CheckedChanged += new EventHandler(radioButtonSelectedFields_CheckedChanged);
            this.radioButtonHyperlink.CheckedChanged += new EventHandler(radioButtonHyperlink_CheckedChanged);

            this.comboBoxPrimaryField.SelectedIndexChanged += new EventHandler(SetPropertyPageDirty);
            this.comboBoxHyperlink.SelectedIndexChanged += new EventHandler(SetPropertyPageDirty);
            this.checkBoxDisplayAsTip.CheckedChanged += new EventHandler(SetPropertyPageDirty);
            this.checkBoxDisplayPopup.CheckedChanged += new EventHandler(SetPropertyPageDirty);
        }

        private void UpdatePopupSettings()
        {
            PopupLayerProperties popupProperties = null;
            if (_serviceLayer != null)
            {
                popupProperties = _serviceLayer.PopupProperties;
            }
            else if (_rasterLayer != null)
            {
                popupProperties = _rasterLayer.PopupProperties;
            }
            if (popupProperties == null)
            {
                popupProperties = new PopupLayerProperties();
                popupProperties.PopupType = PopupLayerType.None;
                if (_serviceLayer != null)
                {
                    _serviceLayer.PopupProperties = popupProperties;

                }
                else
                {
                    _rasterLayer.PopupProperties = popupProperties;
                }
            }
            else
            {
                if (popupProperties.PopupType == PopupLayerType.None)
                {
                    checkBoxDisplayPopup.Checked = false;
                }
                else
                {
                    checkBoxDisplayPopup.Checked = true;
                }
            }

            checkBoxDisplayPopup.Visible = true;

            this.radioButtonNoPopup.Visible = false;
            this.radioButtonSelectedFields.Visible = false;
            this.listViewFieldPreview.Visible = false;
            this.radioButtonHyperlink.Visible = false;
            this.comboBoxHyperlink.Visible = false;
            this.label18.Visible = false;
            lineControl1.Visible = false;
            this.label17.Visible = false;
            this.comboBoxPrimaryField.Visible = false;
            this.checkBoxDisplayAsTip.Visible = false;
            buttonSelectAll.Visible = false;
            buttonUnselectAll.Visible = false;
        }

        private void SetColumnsFieldPreview()
        {
            int columnsWidth = (this.listViewFieldPreview.Size.Width / 2) - 12;
            this.listViewFieldPreview.Columns.Insert(0, Resources.FieldName, columnsWidth);
            this.listViewFieldPreview.Columns.Insert(1, Resources.FieldValue, columnsWidth);
        }

        private void PopulateFieldPreview()
        {
            int j = 0;
            List<ComboBoxObject> fieldItemsPrimary = new List<ComboBoxObject>();
            List<ComboBoxObject> fieldItemsHyperlink = new List<ComboBoxObject>();

            RowCollection sampleRows = _featureLayer.Table.GetRows();
            Row row = sampleRows.GetFirst();
            string columnName = "";

            foreach (Column c in _featureLayer.Table.Columns)
            {
                if (c.Type == ColumnType.Blob || c.Type == ColumnType.Raster)
                {
                    j += 1;
                    continue;
                }
                ListViewItem item = new ListViewItem();
                ListViewItem.ListViewSubItem cell = new ListViewItem.ListViewSubItem();
                ListViewItem.ListViewSubItem cell2 = new ListViewItem.ListViewSubItem();

                columnName = c.Name;
                if (columnName == "ATTACHMENTID" || columnName == "REL_OBJECTID" ||
                    columnName == "CONTENT_TYPE" || columnName == "ATT_NAME" ||
                    columnName == "DATA_SIZE" || columnName == "DATA")
                {
                    j += 1;
                    continue;
                }
                if (c.AliasName.Length != 0)
                {
                    cell.Text = c.AliasName;
                }
                else
                {
                    cell.Text = c.Name;
                }
                item.SubItems.Insert(0, cell);

                try
                {
                    if (c.Type == ColumnType.SceneUrl)
                    {
                        cell2.Text = "";
                    }
                    else
                    {
                        cell2.Text = row.Values[j].ToString();
                    }
                }
                catch
                {
                    cell2.Text = "";
                }
                item.SubItems.Insert(1, cell2);
                item.Tag = c.Name;

                this.listViewFieldPreview.Items.Add(item);
                if (c.Type == ColumnType.URL)
                {
                    fieldItemsHyperlink.Add(new ComboBoxObject(columnName, cell.Text));
                }
                if (c.Type != ColumnType.SceneUrl)
                {
                    fieldItemsPrimary.Add(new ComboBoxObject(columnName, cell.Text));
                }
                j += 1;
            }

            this.comboBoxPrimaryField.DataSource = fieldItemsPrimary;
            this.comboBoxPrimaryField.DisplayMember = "FieldAlias";
            this.comboBoxPrimaryField.ValueMember = "FieldName";

            this.comboBoxHyperlink.DataSource = fieldItemsHyperlink;
            this.comboBoxHyperlink.DisplayMember = "FieldAlias";
            this.comboBoxHyperlink.ValueMember = "FieldName";
        }

        private void EnableFeatureSettings()
        {
            try
            {
                if (_featureLayer.PopupProperties == null)
                {
                    _featureLayer.PopupProperties = new PopupFeatureLayerProperties();
                    SelectFields(true);
                }
                if (_featureLayer.PopupProperties.PopupType == PopupLayerType.None)
                {
                    this.radioButtonNoPopup.Checked = true;
                    SetPopupNone();
                }
                else if (_featureLayer.PopupProperties.PopupType ==
                    PopupLayerType.PopupFields)
                {
                    this.radioButtonSelectedFields.Checked = true;
                    SetPopupFields();
                }
                else
                {
                    this.radioButtonHyperlink.Checked = true;
                    SetPopupHyperlink();
                }

                if (_featureLayer.PopupProperties.PopupFields.Count > 0)
                {
                    SetCustomFields();
                }

                if (this.comboBoxPrimaryField.Items.Count > 0)
                {
                    SetPrimaryField();
                }
                else
                {
                    this.comboBoxPrimaryField.Enabled = false;
                }

                if (this.comboBoxHyperlink.Items.Count > 0)
                {
                    SetHyperlinkField();
                }
                else
                {
                    this.comboBoxHyperlink.Enabled = false;
                    this.radioButtonHyperlink.Enabled = false;
                }

                this.checkBoxDisplayAsTip.Checked = _featureLayer.PopupProperties.ShowTips;
            }
            catch
            { }
        }

        private void SelectFields(bool selectAll)
        {
            for (int j = 0; j < this.listViewFieldPreview.Items.Count; j++)
            {
                this.listViewFieldPreview.Items[j].Checked = selectAll; //select all items
            }
        }

        private void SetCustomFields()
        {
            String name = "";
            int popupFieldsCount = _featureLayer.PopupProperties.PopupFields.Count;

            for (int col = 0; col < this.listViewFieldPreview.Items.Count; col++)
            {
                name = (String)this.listViewFieldPreview.Items[col].Tag;
                for (int row = 0; row < popupFieldsCount; row++)
                {
                    if (_featureLayer.PopupProperties.PopupFields[row].Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        this.listViewFieldPreview.Items[col].Checked = true;
                        break;
                    }
                }
            }
        }

        private void SetPrimaryField()
        {
            if (_featureLayer.PopupProperties.PrimaryField == "")
            {
                SearchPrimaryField();
            }
            else
            {
                for (int i = 0; i < this.comboBoxPrimaryField.Items.Count; i++)
                {
                    if (((ComboBoxObject)this.comboBoxPrimaryField.Items[i]).FieldName.Equals(_featureLayer.PopupProperties.PrimaryField,
                        StringComparison.OrdinalIgnoreCase))
                    {
                        this.comboBoxPrimaryField.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void SearchPrimaryField() //setting obvious field for popup display: primary field
        {
            ComboBoxObject cbo = new ComboBoxObject();
            for (int j = 0; j < this.comboBoxPrimaryField.Items.Count; j++)
            {
                cbo = (ComboBoxObject)this.comboBoxPrimaryField.Items[j];
                if (cbo.FieldName.ToLower().Contains(Resources.Name.ToLower()))
                {
                    this.comboBoxPrimaryField.SelectedIndex = j;
                    _featureLayer.DisplayField = cbo.FieldName;
                    _featureLayer.PopupProperties.PrimaryField = cbo.FieldName;
                    return;
                }
            }
            comboBoxPrimaryField.SelectedIndex = 0;
            cbo = (ComboBoxObject)this.comboBoxPrimaryField.Items[0];
            _featureLayer.DisplayField = cbo.FieldName; //forcing assignment of display field 
            _featureLayer.PopupProperties.PrimaryField = cbo.FieldName; //for cancel
        }

        private void SetHyperlinkField()
        {
            if (_featureLayer.PopupProperties.HyperlinkField == "")
            {
                if (this.comboBoxHyperlink.Items.Count == 0)
                {
                    return;
                }
                this.comboBoxHyperlink.SelectedIndex = 0;
                ComboBoxObject cbo = (ComboBoxObject)this.comboBoxHyperlink.Items[0];
                _featureLayer.PopupProperties.HyperlinkField = cbo.FieldName; //for cancel
            }
            else
            {
                for (int i = 0; i < this.comboBoxHyperlink.Items.Count; i++)
                {
                    if (((ComboBoxObject)this.comboBoxHyperlink.Items[i]).FieldName.Equals(_featureLayer.PopupProperties.HyperlinkField))
                    {
                        this.comboBoxHyperlink.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        private void radioButtonNoPopup_CheckedChanged(object sender, EventArgs e)
        {
            SetPopupNone();
            _propertyPage.Modified = true;
        }

        private void radioButtonSelectedFields_CheckedChanged(object sender,
            EventArgs e)
        {
            SetPopupFields();
            _propertyPage.Modified = true;
        }

        private void radioButtonHyperlink_CheckedChanged(object sender,
            EventArgs e)
        {
            SetPopupHyperlink();
            _propertyPage.Modified = true;
        }

        private void SetPopupNone()
        {
            this.listViewFieldPreview.Enabled = false;
            this.comboBoxHyperlink.Enabled = false;
            this.buttonSelectAll.Enabled = false;
            this.buttonUnselectAll.Enabled = false;
        }

        private void SetPopupFields()
        {
            this.listViewFieldPreview.Enabled = true;
            this.comboBoxHyperlink.Enabled = false;
            this.buttonSelectAll.Enabled = true;
            this.buttonUnselectAll.Enabled = true;
        }

        private void SetPopupHyperlink()
        {
            this.listViewFieldPreview.Enabled = false;
            this.comboBoxHyperlink.Enabled = true;
            this.buttonSelectAll.Enabled = false;
            this.buttonUnselectAll.Enabled = false;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            E3Environment.LaunchHelp("layer_properties_popup_content.htm");
        }

        #endregion

        #region - Events

        private void SetPropertyPageDirty(object sender, EventArgs e)
        {
            _propertyPage.Modified = true;
        }

        private void listViewFieldPreview_Click(object sender, EventArgs e)
        {
            _propertyPage.Modified = true;
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < this.listViewFieldPreview.Items.Count; j++)
            {
                this.listViewFieldPreview.Items[j].Checked = true; //select all items
            }
            _propertyPage.Modified = true;
        }

        private void buttonDeselectAll_Click(object sender, EventArgs e)
        {
            for (int j = 0; j < this.listViewFieldPreview.Items.Count; j++)
            {
                this.listViewFieldPreview.Items[j].Checked = false; //deselect all items
            }
            _propertyPage.Modified = true;
        }

        #endregion

        internal void UpdateObjects()
        {
            if (checkBoxDisplayPopup.Visible)
            {
                ApplyServiceRasterPopupSettings();
                return;
            }
            if (this.radioButtonNoPopup.Checked)
            {
                _featureLayer.PopupProperties.PopupType = PopupLayerType.None;
            }
            else if (this.radioButtonSelectedFields.Checked)
            {
                _featureLayer.PopupProperties.PopupType = PopupLayerType.PopupFields;
            }
            else
            {
                _featureLayer.PopupProperties.PopupType = PopupLayerType.PopupHyperlink;
            }

            System.Collections.ObjectModel.Collection<string> popupFields = new System.Collections.ObjectModel.Collection<string>();
            String nameToSave = "";
            int j;
            for (j = 0; j < this.listViewFieldPreview.Items.Count; j++)
            {
                if (this.listViewFieldPreview.Items[j].Checked)
                {
                    nameToSave = (String)this.listViewFieldPreview.Items[j].Tag;
                    popupFields.Add(nameToSave);
                }
            }
            _featureLayer.PopupProperties.PopupFields = popupFields;

            int primaryFieldIndex = 0;
            if (this.comboBoxPrimaryField.Items.Count > 0)
            {
                primaryFieldIndex = this.comboBoxPrimaryField.SelectedIndex;
                ComboBoxObject cbo = (ComboBoxObject)this.comboBoxPrimaryField.Items[primaryFieldIndex];
                _featureLayer.DisplayField = cbo.FieldName;
                _featureLayer.PopupProperties.PrimaryField = cbo.FieldName;
            }

            if (this.comboBoxHyperlink.Items.Count > 0)
            {
                primaryFieldIndex = this.comboBoxHyperlink.SelectedIndex;
                ComboBoxObject cbo = (ComboBoxObject)this.comboBoxHyperlink.Items[primaryFieldIndex];
                _featureLayer.PopupProperties.HyperlinkField = cbo.FieldName;
            }

            _featureLayer.ShowTips = this.checkBoxDisplayAsTip.Checked;
            _featureLayer.PopupProperties.ShowTips = this.checkBoxDisplayAsTip.Checked;
        }

        private void ApplyServiceRasterPopupSettings()
        {
            PopupLayerProperties popupProperties;
            if (_serviceLayer != null)
            {
                popupProperties = _serviceLayer.PopupProperties;
            }
            else
            {
                popupProperties = _rasterLayer.PopupProperties;
            }

            if (checkBoxDisplayPopup.Checked)
            {
                popupProperties.PopupType = PopupLayerType.PopupFields;
            }
            else
            {
                popupProperties.PopupType = PopupLayerType.None;
            }

            if (_serviceLayer != null)
            {
                _serviceLayer.PopupProperties = popupProperties;
            }
            else
            {
                _rasterLayer.PopupProperties = popupProperties;
            }
        }

        #region - Designer

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                typeof(LayerPopupContentPropertyPageControl));
            this.panelPopupContent = new ExplorerCore.Globalization.Panel();
            this.buttonUnselectAll = new System.Windows.Forms.Button();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBoxDisplayPopup = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewFieldPreview = new System.Windows.Forms.ListView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.radioButtonNoPopup = new System.Windows.Forms.RadioButton();
            this.lineControl1 = new ExplorerCore.LineControl();
            this.lineControl14 = new ExplorerCore.LineControl();
            this.checkBoxDisplayAsTip = new System.Windows.Forms.CheckBox();
            this.comboBoxHyperlink = new System.Windows.Forms.ComboBox();
            this.radioButtonHyperlink = new System.Windows.Forms.RadioButton();
            this.comboBoxPrimaryField = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.radioButtonSelectedFields = new System.Windows.Forms.RadioButton();
            this.lineControl10 = new ExplorerCore.LineControl();
            this.lineControl11 = new ExplorerCore.LineControl();
            this.lineControl12 = new ExplorerCore.LineControl();
            this.panelPopupContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).
                BeginInit();
            this.SuspendLayout();

            this.panelPopupContent.BackColor = System.Drawing.SystemColors.Window;
            this.panelPopupContent.Controls.Add(this.buttonUnselectAll);
            this.panelPopupContent.Controls.Add(this.buttonSelectAll);
            this.panelPopupContent.Controls.Add(this.label18);
            this.panelPopupContent.Controls.Add(this.label20);
            this.panelPopupContent.Controls.Add(this.checkBoxDisplayPopup);
            this.panelPopupContent.Controls.Add(this.label1);
            this.panelPopupContent.Controls.Add(this.listViewFieldPreview);
            this.panelPopupContent.Controls.Add(this.pictureBox1);
            this.panelPopupContent.Controls.Add(this.linkLabel1);
            this.panelPopupContent.Controls.Add(this.radioButtonNoPopup);
            this.panelPopupContent.Controls.Add(this.lineControl1);
            this.panelPopupContent.Controls.Add(this.lineControl14);
            this.panelPopupContent.Controls.Add(this.checkBoxDisplayAsTip);
            this.panelPopupContent.Controls.Add(this.comboBoxHyperlink);
            this.panelPopupContent.Controls.Add(this.radioButtonHyperlink);
            this.panelPopupContent.Controls.Add(this.comboBoxPrimaryField);
            this.panelPopupContent.Controls.Add(this.label17);
            this.panelPopupContent.Controls.Add(this.radioButtonSelectedFields);
            this.panelPopupContent.Controls.Add(this.lineControl10);
            this.panelPopupContent.Controls.Add(this.lineControl11);
            this.panelPopupContent.Controls.Add(this.lineControl12);
            resources.ApplyResources(this.panelPopupContent, "panelPopupContent");
            this.panelPopupContent.Name = "panelPopupContent";

            resources.ApplyResources(this.buttonUnselectAll, "buttonUnselectAll");
            this.buttonUnselectAll.Name = "buttonUnselectAll";
            this.buttonUnselectAll.UseVisualStyleBackColor = true;
            this.buttonUnselectAll.Click += new
                System.EventHandler(this.buttonDeselectAll_Click);

            resources.ApplyResources(this.buttonSelectAll, "buttonSelectAll");
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new
                System.EventHandler(this.buttonSelectAll_Click);

            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";

            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";

            resources.ApplyResources(this.checkBoxDisplayPopup, "checkBoxDisplayPopup");
            this.checkBoxDisplayPopup.Name = "checkBoxDisplayPopup";
            this.checkBoxDisplayPopup.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            this.listViewFieldPreview.FullRowSelect = true;
            this.listViewFieldPreview.GridLines = true;
            resources.ApplyResources(this.listViewFieldPreview, "listViewFieldPreview");
            this.listViewFieldPreview.MultiSelect = false;
            this.listViewFieldPreview.Name = "listViewFieldPreview";
            this.listViewFieldPreview.UseCompatibleStateImageBehavior = false;
            this.listViewFieldPreview.View = System.Windows.Forms.View.Details;
            this.listViewFieldPreview.Click +=
                new System.EventHandler(this.listViewFieldPreview_Click);

            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::ExplorerCore.Properties.Resources.help;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;

            this.linkLabel1.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked +=
                new System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                this.linkLabel1_LinkClicked);

            resources.ApplyResources(this.radioButtonNoPopup, "radioButtonNoPopup");
            this.radioButtonNoPopup.Name = "radioButtonNoPopup";
            this.radioButtonNoPopup.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.lineControl1, "lineControl1");
            this.lineControl1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lineControl1.Name = "lineControl1";

            this.lineControl14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl14, "lineControl14");
            this.lineControl14.Name = "lineControl14";

            resources.ApplyResources(this.checkBoxDisplayAsTip, "checkBoxDisplayAsTip");
            this.checkBoxDisplayAsTip.Name = "checkBoxDisplayAsTip";
            this.checkBoxDisplayAsTip.UseVisualStyleBackColor = true;

            this.comboBoxHyperlink.DropDownHeight = 175;
            this.comboBoxHyperlink.DropDownStyle =
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHyperlink.DropDownWidth = 104;
            this.comboBoxHyperlink.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxHyperlink, "comboBoxHyperlink");
            this.comboBoxHyperlink.Name = "comboBoxHyperlink";

            resources.ApplyResources(this.radioButtonHyperlink, "radioButtonHyperlink");
            this.radioButtonHyperlink.Name = "radioButtonHyperlink";
            this.radioButtonHyperlink.UseVisualStyleBackColor = true;

            this.comboBoxPrimaryField.DropDownHeight = 175;
            this.comboBoxPrimaryField.DropDownStyle =
                System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrimaryField.DropDownWidth = 104;
            this.comboBoxPrimaryField.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPrimaryField, "comboBoxPrimaryField");
            this.comboBoxPrimaryField.Name = "comboBoxPrimaryField";

            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";

            resources.ApplyResources(this.radioButtonSelectedFields, "radioButtonSelectedFields");
            this.radioButtonSelectedFields.Checked = true;
            this.radioButtonSelectedFields.Name = "radioButtonSelectedFields";
            this.radioButtonSelectedFields.TabStop = true;
            this.radioButtonSelectedFields.UseVisualStyleBackColor = true;

            this.lineControl10.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl10, "lineControl10");
            this.lineControl10.Name = "lineControl10";

            this.lineControl11.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl11, "lineControl11");
            this.lineControl11.Name = "lineControl11";

            resources.ApplyResources(this.lineControl12, "lineControl12");
            this.lineControl12.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lineControl12.Name = "lineControl12";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPopupContent);
            this.Name = "LayerPopupContentPropertyPageControl";
            this.panelPopupContent.ResumeLayout(false);
            this.panelPopupContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).
                EndInit();
            this.ResumeLayout(false);
        }

        private Globalization.Panel panelPopupContent;
        private LineControl lineControl1;
        private LineControl lineControl14;
        private System.Windows.Forms.CheckBox checkBoxDisplayAsTip;
        private System.Windows.Forms.ComboBox comboBoxHyperlink;
        private System.Windows.Forms.RadioButton radioButtonHyperlink;
        private System.Windows.Forms.ComboBox comboBoxPrimaryField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton radioButtonSelectedFields;
        private System.Windows.Forms.RadioButton radioButtonNoPopup;
        private System.Windows.Forms.Label label18;
        private LineControl lineControl10;
        private LineControl lineControl11;
        private System.Windows.Forms.Label label20;
        private LineControl lineControl12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.ListView listViewFieldPreview;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxDisplayPopup;
        private System.Windows.Forms.Button buttonUnselectAll;
        private System.Windows.Forms.Button buttonSelectAll;

        #endregion

    }
}
