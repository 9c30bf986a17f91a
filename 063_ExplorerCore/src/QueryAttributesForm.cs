/*
 * A dialog where the user builds an attribute where-clause for one data source: a feature layer, a
 * service child layer or a table, whichever constructor was used. Picking a column, clicking an
 * operator button or choosing a value all go through AddToQueryString, which inserts or replaces
 * text in the query box and records the kind of part last added in _previousPart. Any change to
 * the query text disables OK until Test succeeds. Test counts matching rows, and OK is enabled
 * only when at least one row matches. Distinct values and autocomplete lists are cached per column
 * name, so switching between columns does not query the data again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Application;

using ExplorerCore.Globalization;
using Cursor = System.Windows.Forms.Cursor;

namespace ExplorerCore
{
    /// <summary>
    /// Dialog for building and testing an attribute query on a layer or table.
    /// </summary>
    internal class QueryAttributesForm : Globalization.Form
    {
        #region Private members
        /// <summary>
        /// Kind of text most recently inserted into the query box. Unknown means the box was just
        /// cleared or edited directly, so the next insertion may overwrite any selected text.
        /// </summary>
        private enum QueryStringPart { Unknown, Attribute, Operator, Value };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOperators;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelValues;
        private System.Windows.Forms.ListBox listBoxAttributes;
        private System.Windows.Forms.Button buttonEqual;
        private System.Windows.Forms.Button buttonDifferentThan;
        private System.Windows.Forms.Button buttonLike;
        private System.Windows.Forms.Button buttonGreaterThan;
        private System.Windows.Forms.Button buttonGreaterEqual;
        private System.Windows.Forms.Button buttonAnd;
        private System.Windows.Forms.Button buttonLessThan;
        private System.Windows.Forms.Button buttonLessEqual;
        private System.Windows.Forms.Button buttonOr;
        private System.Windows.Forms.Button buttonNot;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Button buttonGetUniqueValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button buttonUse;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button buttonTestQuery;
        private System.Windows.Forms.Label labelTestQuery;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.ListBox listBoxValues;
        private System.Windows.Forms.Label labelSelectFrom;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.LinkLabel labelHelpLink;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelFields;
        private System.Windows.Forms.Label labelOperators;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Button labelDate;
        private LeftToRightTextBox QueryStringTextBox;

        /// <summary>
        /// Each constructor sets exactly one of _featureLayer, _pkLayerTable and
        /// _serviceLayerChild. The handlers branch on whichever one is non-null.
        /// </summary>
        private FeatureLayer _featureLayer;
        /// <summary>
        /// A separately connected layer built from the same data source properties. Test queries
        /// and distinct-value searches for a feature layer run against this copy, not against the
        /// layer that was passed in.
        /// </summary>
        private FeatureLayer _featureLayerCopy;
        private Table _pkLayerTable;
        /// <summary>
        /// Sample layer for a service child layer. It is created the first time distinct values are
        /// requested and then reused.
        /// </summary>
        private FeatureLayer _serviceLayerSample;
        private ServiceChildLayer _serviceLayerChild;
        /// <summary>
        /// Compared with the part being added so that repeated clicks of the same kind replace the
        /// current selection instead of appending.
        /// </summary>
        private QueryStringPart _previousPart;

        /// <summary>
        /// Column names are wrapped in double quotes and string values in single quotes.
        /// DealwithSpecialChars checks the value prefix to decide whether to escape embedded
        /// quotes.
        /// </summary>
        private string _attributeQuotePrefix = "\"";
        private string _attributeQuoteSuffix = "\"";
        private string _valueQuotePrefix = "'";
        private string _valueQuoteSuffix = "'";
        /// <summary>
        /// Autocomplete lists for the value box, keyed by column name. Only distinct-value
        /// retrieval fills them, and only string columns get entries.
        /// </summary>
        private Dictionary<string, AutoCompleteStringCollection> _autoCompleteDictionary = new Dictionary<string, AutoCompleteStringCollection>();
        /// <summary>
        /// Cached value lists keyed by column name, mapping each raw value to its display text.
        /// They are filled either from a coded-value domain or from a distinct-value search.
        /// </summary>
        private Dictionary<string, SortedList<object, string>> _uniqueValuesDict = new Dictionary<string, SortedList<object, string>>();
        #endregion

        #region Properties

        /// <summary>
        /// Gets the <see cref="FeatureLayer"/> for the query widget.
        /// </summary>
        internal FeatureLayer FeatureLayer
        {
            // Null when the dialog was built for a service child layer or a table.
            get { return _featureLayer; }
        }

        /// <summary>
        /// Gets or sets the query string for the <see cref="QueryAttributesForm"/>
        /// </summary>
        public string QueryString
        {
            // Returns the text exactly as shown. In right-to-left layout this can include U+200E
            // marks before string values, which RemoveLRM strips only when queries are run here.
            get { return QueryStringTextBox.Text; }
            set { QueryStringTextBox.Text = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryAttributesForm"/> class
        /// for a <see cref="FeatureLayer"/>.
        /// </summary>
        /// <param name="featureLayer"></param>
        public QueryAttributesForm(FeatureLayer featureLayer)
            : base()
        {
            // InitializeComponent must run first, because the field assignments and the Enabled
            // changes below act on controls it creates.
            InitializeComponent();
            _featureLayer = featureLayer;
            // The copy has to be connected before any search on its Table.
            _featureLayerCopy = new FeatureLayer(featureLayer.DataSourceProperties);
            _featureLayerCopy.Connect();
            // Distinct values stay disabled until a column is selected, and OK stays disabled
            // until a test query finds matches.
            buttonGetUniqueValues.Enabled = false;
            OkButton.Enabled = false;
            this.Text = String.Format(Properties.Resources.QueryBuilderTitle, 
                Properties.Resources.QueryBuilder, _featureLayer.Name);

            // Must follow the source field assignment, because PopulateAttributeList reads
            // whichever source is set.
            PopulateAttributeList();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryAttributesForm"/> class
        /// for a <see cref="ServiceChildLayer"/>.
        /// </summary>
        /// <param name="serviceChildLayer"></param>
        public QueryAttributesForm(ServiceChildLayer serviceChildLayer) :
            base()
        {
            InitializeComponent();
            // Only the column list and the caption use the service layer here. The sample layer
            // for its values is queried later, on demand.
            _serviceLayerChild = serviceChildLayer;
            this.Text = String.Format(Properties.Resources.QueryBuilderTitle,
                Properties.Resources.QueryBuilder, serviceChildLayer.Name);
            buttonGetUniqueValues.Enabled = false;
            OkButton.Enabled = false;
            // For services, the values button fetches a sample rather than all features, so its
            // caption is replaced to say so.
            buttonGetUniqueValues.Text = Properties.Resources.ServeLayerSampleValues;
            PopulateAttributeList();
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="QueryAttributesForm"/> class
        /// for a <see cref="Table"/>.
        /// </summary>
        /// <param name="table"></param>
        /// <param name="name"></param>
        public QueryAttributesForm(Table table, string name)
            : base()
        {
            InitializeComponent();
            // The name argument is used only in the window title.
            _pkLayerTable = table;            
            this.Text = String.Format(Properties.Resources.QueryBuilderTitle, 
                Properties.Resources.QueryBuilder, name);
            buttonGetUniqueValues.Enabled = false;
            OkButton.Enabled = false;
            PopulateAttributeList();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Text, sizes, anchors and grid positions of the controls are applied through
        /// ApplyResources from the form's resource file, so most of the visible layout is defined
        /// there rather than in this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryAttributesForm));
            this.panelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.QueryStringTextBox = new LeftToRightTextBox();
            this.buttonTestQuery = new System.Windows.Forms.Button();
            this.labelTestQuery = new System.Windows.Forms.Label();
            this.labelSelectFrom = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxAttributes = new System.Windows.Forms.ListBox();
            this.tableLayoutPanelValues = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxValues = new System.Windows.Forms.ListBox();
            this.buttonGetUniqueValues = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.buttonUse = new System.Windows.Forms.Button();
            this.tableLayoutPanelOperators = new System.Windows.Forms.TableLayoutPanel();
            this.buttonEqual = new System.Windows.Forms.Button();
            this.buttonDifferentThan = new System.Windows.Forms.Button();
            this.buttonLike = new System.Windows.Forms.Button();
            this.buttonGreaterThan = new System.Windows.Forms.Button();
            this.buttonGreaterEqual = new System.Windows.Forms.Button();
            this.buttonAnd = new System.Windows.Forms.Button();
            this.buttonLessThan = new System.Windows.Forms.Button();
            this.buttonLessEqual = new System.Windows.Forms.Button();
            this.buttonOr = new System.Windows.Forms.Button();
            this.buttonNot = new System.Windows.Forms.Button();
            this.labelDate = new System.Windows.Forms.Button();
            this.labelFields = new System.Windows.Forms.Label();
            this.labelOperators = new System.Windows.Forms.Label();
            this.labelValue = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.CancelButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.labelHelpLink = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelMain.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanelValues.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelOperators.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.BackColor = System.Drawing.SystemColors.Window;
            this.panelMain.Controls.Add(this.tableLayoutPanel3);
            this.panelMain.Controls.Add(this.tableLayoutPanel4);
            this.panelMain.Name = "panelMain";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.QueryStringTextBox, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.buttonTestQuery, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelTestQuery, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelSelectFrom, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.buttonClear, 1, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // QueryStringTextBox
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.QueryStringTextBox, 3);
            resources.ApplyResources(this.QueryStringTextBox, "QueryStringTextBox");
            this.QueryStringTextBox.HideSelection = false;
            this.QueryStringTextBox.Name = "QueryStringTextBox";
            this.QueryStringTextBox.TextChanged += new System.EventHandler(this.QueryStringTextBox_TextChanged);
            // 
            // buttonTestQuery
            // 
            resources.ApplyResources(this.buttonTestQuery, "buttonTestQuery");
            this.buttonTestQuery.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.buttonTestQuery.Name = "buttonTestQuery";
            this.buttonTestQuery.UseVisualStyleBackColor = true;
            this.buttonTestQuery.Click += new System.EventHandler(this.buttonTestQuery_Click);
            // 
            // labelTestQuery
            // 
            resources.ApplyResources(this.labelTestQuery, "labelTestQuery");
            this.labelTestQuery.Name = "labelTestQuery";
            // 
            // labelSelectFrom
            // 
            resources.ApplyResources(this.labelSelectFrom, "labelSelectFrom");
            this.tableLayoutPanel3.SetColumnSpan(this.labelSelectFrom, 3);
            this.labelSelectFrom.Name = "labelSelectFrom";
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.listBoxAttributes, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanelValues, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanelOperators, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelFields, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelOperators, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelValue, 2, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // listBoxAttributes
            // 
            resources.ApplyResources(this.listBoxAttributes, "listBoxAttributes");
            this.listBoxAttributes.FormattingEnabled = true;
            this.listBoxAttributes.Name = "listBoxAttributes";
            this.listBoxAttributes.SelectedIndexChanged += new System.EventHandler(this.listBoxAttributes_SelectedIndexChanged);
            // 
            // tableLayoutPanelValues
            // 
            resources.ApplyResources(this.tableLayoutPanelValues, "tableLayoutPanelValues");
            this.tableLayoutPanelValues.Controls.Add(this.listBoxValues, 0, 1);
            this.tableLayoutPanelValues.Controls.Add(this.buttonGetUniqueValues, 0, 2);
            this.tableLayoutPanelValues.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelValues.Name = "tableLayoutPanelValues";
            // 
            // listBoxValues
            // 
            resources.ApplyResources(this.listBoxValues, "listBoxValues");
            this.listBoxValues.FormattingEnabled = true;
            this.listBoxValues.Name = "listBoxValues";
            this.listBoxValues.SelectedIndexChanged += new System.EventHandler(this.listBoxValues_SelectedIndexChanged);
            // 
            // buttonGetUniqueValues
            // 
            resources.ApplyResources(this.buttonGetUniqueValues, "buttonGetUniqueValues");
            this.buttonGetUniqueValues.Name = "buttonGetUniqueValues";
            this.buttonGetUniqueValues.UseVisualStyleBackColor = true;
            this.buttonGetUniqueValues.Click += new System.EventHandler(this.buttonGetUniqueValues_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.textBoxValue, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.buttonUse, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // textBoxValue
            // 
            this.textBoxValue.AcceptsReturn = true;
            this.textBoxValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            resources.ApplyResources(this.textBoxValue, "textBoxValue");
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);
            this.textBoxValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxValue_KeyDown);
            // 
            // buttonUse
            // 
            resources.ApplyResources(this.buttonUse, "buttonUse");
            this.buttonUse.Name = "buttonUse";
            this.buttonUse.UseVisualStyleBackColor = true;
            this.buttonUse.Click += new System.EventHandler(this.buttonUse_Click);
            // 
            // tableLayoutPanelOperators
            // 
            resources.ApplyResources(this.tableLayoutPanelOperators, "tableLayoutPanelOperators");
            this.tableLayoutPanelOperators.Controls.Add(this.buttonEqual, 0, 0);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonDifferentThan, 1, 0);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonLike, 2, 0);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonGreaterThan, 0, 1);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonGreaterEqual, 1, 1);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonAnd, 2, 1);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonLessThan, 0, 2);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonLessEqual, 1, 2);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonOr, 2, 2);
            this.tableLayoutPanelOperators.Controls.Add(this.buttonNot, 2, 3);
            this.tableLayoutPanelOperators.Controls.Add(this.labelDate, 0, 3);
            this.tableLayoutPanelOperators.Name = "tableLayoutPanelOperators";
            // 
            // buttonEqual
            // 
            resources.ApplyResources(this.buttonEqual, "buttonEqual");
            this.buttonEqual.Name = "buttonEqual";
            this.buttonEqual.UseVisualStyleBackColor = true;
            this.buttonEqual.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonDifferentThan
            // 
            resources.ApplyResources(this.buttonDifferentThan, "buttonDifferentThan");
            this.buttonDifferentThan.Name = "buttonDifferentThan";
            this.buttonDifferentThan.UseVisualStyleBackColor = true;
            this.buttonDifferentThan.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonLike
            // 
            resources.ApplyResources(this.buttonLike, "buttonLike");
            this.buttonLike.Name = "buttonLike";
            this.buttonLike.UseVisualStyleBackColor = true;
            this.buttonLike.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonGreaterThan
            // 
            resources.ApplyResources(this.buttonGreaterThan, "buttonGreaterThan");
            this.buttonGreaterThan.Name = "buttonGreaterThan";
            this.buttonGreaterThan.UseVisualStyleBackColor = true;
            this.buttonGreaterThan.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonGreaterEqual
            // 
            resources.ApplyResources(this.buttonGreaterEqual, "buttonGreaterEqual");
            this.buttonGreaterEqual.Name = "buttonGreaterEqual";
            this.buttonGreaterEqual.UseVisualStyleBackColor = true;
            this.buttonGreaterEqual.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonAnd
            // 
            resources.ApplyResources(this.buttonAnd, "buttonAnd");
            this.buttonAnd.Name = "buttonAnd";
            this.buttonAnd.UseVisualStyleBackColor = true;
            this.buttonAnd.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonLessThan
            // 
            resources.ApplyResources(this.buttonLessThan, "buttonLessThan");
            this.buttonLessThan.Name = "buttonLessThan";
            this.buttonLessThan.UseVisualStyleBackColor = true;
            this.buttonLessThan.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonLessEqual
            // 
            resources.ApplyResources(this.buttonLessEqual, "buttonLessEqual");
            this.buttonLessEqual.Name = "buttonLessEqual";
            this.buttonLessEqual.UseVisualStyleBackColor = true;
            this.buttonLessEqual.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonOr
            // 
            resources.ApplyResources(this.buttonOr, "buttonOr");
            this.buttonOr.Name = "buttonOr";
            this.buttonOr.UseVisualStyleBackColor = true;
            this.buttonOr.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // buttonNot
            // 
            resources.ApplyResources(this.buttonNot, "buttonNot");
            this.buttonNot.Name = "buttonNot";
            this.buttonNot.UseVisualStyleBackColor = true;
            this.buttonNot.Click += new System.EventHandler(this.operatorButton_Click);
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.tableLayoutPanelOperators.SetColumnSpan(this.labelDate, 2);
            this.labelDate.Name = "labelDate";
            this.labelDate.UseVisualStyleBackColor = true;
            this.labelDate.Click += new System.EventHandler(this.labelDate_Click);
            // 
            // labelFields
            // 
            resources.ApplyResources(this.labelFields, "labelFields");
            this.labelFields.Name = "labelFields";
            // 
            // labelOperators
            // 
            resources.ApplyResources(this.labelOperators, "labelOperators");
            this.labelOperators.Name = "labelOperators";
            // 
            // labelValue
            // 
            resources.ApplyResources(this.labelValue, "labelValue");
            this.labelValue.Name = "labelValue";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.CancelButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.OkButton, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // CancelButton
            // 
            resources.ApplyResources(this.CancelButton, "CancelButton");
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // labelHelpLink
            // 
            resources.ApplyResources(this.labelHelpLink, "labelHelpLink");
            this.labelHelpLink.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.labelHelpLink.Name = "labelHelpLink";
            this.labelHelpLink.TabStop = true;
            this.labelHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelHelpLink_LinkClicked);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::ExplorerCore.Properties.Resources.help;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // QueryAttributesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelHelpLink);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QueryAttributesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelMain.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanelValues.ResumeLayout(false);
            this.tableLayoutPanelValues.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelOperators.ResumeLayout(false);
            this.tableLayoutPanelOperators.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Dispose clean up code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container, if any, before the base form disposes its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Populates the attribute list with the ListBox.
        /// </summary>
        private void PopulateAttributeList()
        {            
            // Columns come from the first non-null source, checked in the order feature layer,
            // service child, table. If none is set, the list stays empty.
            ColumnCollection columns = null;            
            if (_featureLayer != null)
            {
                columns = _featureLayer.Table.Columns;
            }
            else if (_serviceLayerChild != null)
            {
                columns = _serviceLayerChild.Columns;
            }
            else if (_pkLayerTable != null)
            {
                columns = _pkLayerTable.Columns;
            }
            if (columns != null)
            {
                foreach (Column column in columns)
                {
                    // Only visible integer, single, small-integer, double and string columns are
                    // offered. Columns of any other type are not listed.
                    if (column.Visible)
                        switch (column.Type)
                        {
                            case ColumnType.Integer:
                            case ColumnType.Single:
                            case ColumnType.SmallInteger:
                            case ColumnType.Double:
                            case ColumnType.String:
                                listBoxAttributes.Items.Add(new ColumnListItem(column));
                                break;
                        }
                }
            }

        }

        /// <summary>
        /// Queries a sample of features from the service layer.
        /// </summary>
        private void PopulateSampleValues()
        {
            // Counts every feature and then searches for a small OID range that still contains
            // some. The wait cursor is shown on the map display for the whole time.
            MapView.ActiveView.MapDisplay.ShowWaitCursor(true);
            int featureCount = _serviceLayerChild.QueryFeatureCount("");
            if (featureCount > 0)
            {
                featureCount = 0;
                int maxToGet = 0;
                int numFieldIndex = 0;

                // numFieldIndex ends as the position of the first column of type OID.
                foreach (Column column in _serviceLayerChild.Columns)
                {
                    if (column.Type == ColumnType.OID)
                        break;
                    numFieldIndex++;
                }

                // The threshold grows by 50 until a count is non-zero. For example, if the lowest
                // OID is 120, "OID < 50" and "OID < 100" both return 0, and "OID < 150" returns a
                // count, so that query becomes the sample layer.
                while (featureCount == 0)
                {
                    maxToGet += 50;
                    featureCount = _serviceLayerChild.QueryFeatureCount(_serviceLayerChild.Columns[numFieldIndex].Name + " < " + maxToGet);
                    if (featureCount > 0)
                    {
                        _serviceLayerSample = _serviceLayerChild.Query(_serviceLayerChild.Columns[numFieldIndex].Name + " < " + maxToGet);
                        _serviceLayerSample.Connect();
                    }
                }
            }
            MapView.ActiveView.MapDisplay.ShowWaitCursor(false);
        }

        /// <summary>
        /// Adds a string to the Query String text box.
        /// </summary>
        /// <param name="text"></param>
        private void AddToQueryString(string text, QueryStringPart queryPart)
        {
            // A selection is normally present, because each insertion below ends by selecting the
            // text it just added. As a result, a second click usually goes down the replacing
            // branch.
            bool replacingText = (QueryStringTextBox.SelectionLength > 0);

            int startPos = 0;
            int newStartPos = 0;
            if (!string.IsNullOrEmpty(QueryStringTextBox.Text))
            {
                // Default start of the newly appended text when appending after a space: one past
                // the current end. With an empty box it stays 0.
                startPos = QueryStringTextBox.Text.Length + 1;
            }
            int newCursorLen = text.Length;

            // An empty string inserts nothing and leaves _previousPart unchanged.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            if (replacingText)
            {                
                // Same kind as last time, so the selection is swapped out. For example, with
                // "\"POP\" =" and "=" selected, clicking ">" gives "\"POP\" >" with ">" selected.
                if (_previousPart == queryPart)
                {
                    string newText = QueryStringTextBox.Text;
                    startPos = QueryStringTextBox.SelectionStart;
                    newText = newText.Substring(0, QueryStringTextBox.SelectionStart) + text + newText.Substring(QueryStringTextBox.SelectionStart + QueryStringTextBox.SelectionLength);
                    QueryStringTextBox.Text = newText;                    
                    QueryStringTextBox.Select(startPos, text.Length);
                }
                else
                {
                    // Different kind from last time. The selection is replaced only when the rules
                    // below allow it; otherwise the new text is appended at the end.
                    string selectedText = QueryStringTextBox.Text.Substring(QueryStringTextBox.SelectionStart, QueryStringTextBox.SelectionLength);

                    bool replaceText = false;
                    // After a clear or a direct edit, any selected text is overwritten.
                    if (_previousPart == QueryStringPart.Unknown)
                    {
                        replaceText = true;
                    }
                    else if (queryPart == QueryStringPart.Attribute)
                    {                        
                        // An attribute replaces the selection only if the selection, once stripped
                        // of double quotes and spaces, names a listed column.
                        foreach (object listItem in listBoxAttributes.Items)
                        {
                            ColumnListItem item = listItem as ColumnListItem;
                            if (item.Value.Equals(selectedText.Trim(new char[] { '"', ' ' })))
                            {
                                replaceText = true;
                                break;
                            }
                        }
                    }
                    else if (queryPart == QueryStringPart.Operator)
                    {
                        // An operator replaces a selection that holds the same operator. A
                        // comparison, LIKE or NOT in the selection is also replaced by any
                        // operator except AND, OR or NOT. For example, a selected "=" becomes
                        // "LIKE", but clicking AND appends " AND" instead.
                        if (text.Equals(selectedText.Trim()))
                        {
                            replaceText = true;
                        }
                        // A value matches none of the branches above, so unless _previousPart is
                        // Unknown it is appended. For example, with ">" selected, using 5 gives
                        // "\"POP\" > 5".
                        switch (selectedText.Trim())
                        {
                            case "NOT":
                            case "=":
                            case ">":
                            case ">=":
                            case "<":
                            case "<=":
                            case "<>":
                            case "LIKE":
                                switch (text.Trim())
                                {
                                    case "AND":
                                    case "OR":
                                    case "NOT":
                                        break;
                                    default:
                                        replaceText = true;
                                        break;
                                }
                                break;
                        }
                    }

                    if (replaceText)
                    {                        
                        string newText = QueryStringTextBox.Text;
                        startPos = QueryStringTextBox.SelectionStart;
                        int selectedLen = selectedText.Trim().Length;
                        // Removes only as many characters as the trimmed selection has, starting
                        // at the selection start, so trailing whitespace in the selection is kept.
                        newText = newText.Substring(0, QueryStringTextBox.SelectionStart) + text + newText.Substring(QueryStringTextBox.SelectionStart + selectedLen);
                        QueryStringTextBox.Text = newText;
                        QueryStringTextBox.Select(startPos, text.Length);

                    }
                    else
                    {                        
                        // Appended with one separating space. The selection starts one past the
                        // old end so that it covers only the new text.
                        startPos = QueryStringTextBox.Text.Length;
                        QueryStringTextBox.Text += " " + text;
                        QueryStringTextBox.Select(startPos + 1, text.Length);
                    }
                }
            }
            else
            {
                string queryString = QueryStringTextBox.Text;
      
                // An empty box takes the text as is, and the selection set below starts at 0.
                if (string.IsNullOrEmpty(queryString))
                {
                    queryString = text;
                    QueryStringTextBox.Text = queryString;                                          
                    
                }
                else if (queryString.Length != QueryStringTextBox.SelectionStart)
                {                    
                    startPos = QueryStringTextBox.SelectionStart;
                    // Inserting at the caret in the middle of the text. A leading space is added
                    // unless the caret is at the start or already follows a space; startPos moves
                    // past that space so the selection covers only the new text.
                    if (startPos != 0 && queryString[startPos - 1] != ' ')
                    {
                        queryString = queryString.Insert(startPos, " " + text);
                        startPos++;
                    }
                    else
                    {
                        queryString = queryString.Insert(startPos, text);
                    }
                    // The character after the insertion is the one that was at the caret. A space
                    // is added if it is not already one, so tokens do not run together.
                    if (queryString[startPos + text.Length] != ' ')
                    {
                        queryString = queryString.Insert(startPos + text.Length, " ");                        
                    }                    
                    QueryStringTextBox.Text = queryString;
                }
                else
                {
                    // The caret is at the end, so the text is appended after a space, and startPos
                    // keeps its default of the old length plus one.
                    QueryStringTextBox.Text += " " + text;
                }

                QueryStringTextBox.Select(startPos, newCursorLen);
            }
            // Set last, because assigning Text fires QueryStringTextBox_TextChanged, which resets
            // _previousPart to Unknown.
            _previousPart = queryPart;
        }

        /// <summary>
        /// Adds an item to the value text list.
        /// </summary>
        /// <param name="obj"></param>
        private void AddItemToValueList(object obj, Column column)
        {
            // For a coded-value domain, codes in the domain are shown as "code - name", and other
            // values are shown as plain text. Domain columns skip values the list already
            // contains, as judged by Items.Contains.
            if (column.HasDomain)
            {
                Domain domain = column.GetDomain(); 
                if (domain.Type == DomainType.CodedValue)
                {
                    CodedValueDomain codedValueDomain = domain as CodedValueDomain;

                    SortedList<object, string> allCodedValues = codedValueDomain.GetCodedValuePairs();
                    if (allCodedValues.ContainsKey(obj))
                    {
                        string name = codedValueDomain.GetCodedName(obj);
                        ValueListItem value = new ValueListItem(obj.ToString() + " - " + name, obj);
                        if (!listBoxValues.Items.Contains(value))
                        {
                            listBoxValues.Items.Add(value);                                                        
                        }
                    }
                    else
                    {
                        string name = obj.ToString();
                        ValueListItem value = new ValueListItem(name, obj);
                        if (!listBoxValues.Items.Contains(value))
                        {
                            listBoxValues.Items.Add(value);
                        }
                    }
                }
                else
                {
                    ValueListItem value = new ValueListItem(obj.ToString(), obj);
                    if (!listBoxValues.Items.Contains(value))
                    {
                        listBoxValues.Items.Add(value);
                    }
                }
            }
            else
            {
                // Columns without a domain are added without a duplicate check. The caller passes
                // keys of a SortedList, which are already distinct.
                listBoxValues.Items.Add(new ValueListItem(obj.ToString(), obj));
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Event handler for the attribute list box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listBoxAttributes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the value box first also disables the Use button through
            // textBoxValue_TextChanged.
            textBoxValue.Text = "";
            ColumnListItem item = listBoxAttributes.SelectedItem as ColumnListItem;
            if (item != null)
            {
                // The chosen column is inserted as a double-quoted name, for example "\"POP\"",
                // following the rules in AddToQueryString.
                string newAttribute = _attributeQuotePrefix + item.Value + _attributeQuoteSuffix;
                if (item.ColumnType == ColumnType.String)
                {
                    AddToQueryString(newAttribute, QueryStringPart.Attribute);
                }
                else
                {                    
                    AddToQueryString(newAttribute, QueryStringPart.Attribute);
                }

                listBoxValues.Items.Clear();
                // Cached values are shown first. For a coded-value domain each entry reads "code -
                // name"; otherwise the stored display text is shown. Each item keeps the raw key
                // as its value.
                if (_uniqueValuesDict.ContainsKey(item.Value))
                {
                    SortedList<object, string> keyValues = _uniqueValuesDict[item.Value];
                    for (int i = 0; i < keyValues.Count; i++)
                    {
                        string displayValue;
                        if (item.Column.HasDomain && item.Column.GetDomain().Type == DomainType.CodedValue)
                        {
                            displayValue = keyValues.Keys[i].ToString() + " - " + keyValues.Values[i].ToString();
                        }
                        else
                        {
                            displayValue = keyValues.Values[i].ToString();
                        }
                        listBoxValues.Items.Add(new ValueListItem(displayValue, keyValues.Keys[i]));
                    }
                }
                else if (item.Column.HasDomain)
                {
                    Domain domain = item.Column.GetDomain();
                    if (domain.Type == DomainType.CodedValue)
                    {
                        CodedValueDomain codedValueDomain = domain as CodedValueDomain;
                        SortedList<object, string> keyValues = codedValueDomain.GetCodedValuePairs();
                        _uniqueValuesDict.Add(item.Value, keyValues);
                        for (int i = 0; i < keyValues.Count; i++)
                        {
                            string displayValue = keyValues.Keys[i].ToString() + " - " + keyValues.Values[i].ToString();
                            listBoxValues.Items.Add(new ValueListItem(displayValue, keyValues.Keys[i]));
                        }
                    }
                }
               
                // Enabled for every selection, so distinct values can be fetched even when the
                // list already came from a domain.
                buttonGetUniqueValues.Enabled = true;
                
                string itemName = item.Value;
                AutoCompleteStringCollection acsc;
                // Restores the autocomplete list saved by distinct-value retrieval for this
                // column, or gives an empty list otherwise.
                if (_autoCompleteDictionary.ContainsKey(itemName))
                {                    
                    acsc = _autoCompleteDictionary[itemName];
                    textBoxValue.AutoCompleteCustomSource = acsc;
                }
                else
                {
                    textBoxValue.AutoCompleteCustomSource = new AutoCompleteStringCollection();
                }
                

            }
        }

        /// <summary>
        /// Event handler for the Query String operator buttons.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void operatorButton_Click(object sender, EventArgs e)
        {
            // All operator buttons share this handler. The sender picks the token, and each token
            // is added as an Operator part.
            if (sender.Equals(buttonEqual))
            {
                AddToQueryString("=", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonDifferentThan))
            {
                AddToQueryString("<>", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonGreaterEqual))
            {
                AddToQueryString(">=", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonGreaterThan))
            {
                AddToQueryString(">", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonLessEqual))
            {
                AddToQueryString("<=", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonLessThan))
            {
                AddToQueryString("<", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonLike))
            {
                AddToQueryString("LIKE", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonNot))
            {
                AddToQueryString("NOT", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonOr))
            {
                AddToQueryString("OR", QueryStringPart.Operator);
            }
            else if (sender.Equals(buttonAnd))
            {
                AddToQueryString("AND", QueryStringPart.Operator);
            }
        }

        /// <summary>
        /// Adds the typed value. String columns are single-quoted with embedded quotes doubled;
        /// numeric columns get the raw text. Nothing happens when no column is selected.
        /// </summary>
        private void buttonUse_Click(object sender, EventArgs e)
        {
            ColumnListItem item = listBoxAttributes.SelectedItem as ColumnListItem;
            if (item != null)
            {
                if (item.ColumnType == ColumnType.String)
                {
                    // In right-to-left layout a U+200E left-to-right mark is put before the quoted
                    // value so it displays in the expected order. RemoveLRM strips it again before
                    // queries run.
                    if (RightToLeft == RightToLeft.Yes)
                    {
                        AddToQueryString("\u200E" + _valueQuotePrefix + DealwithSpecialChars(textBoxValue.Text) + _valueQuoteSuffix, QueryStringPart.Value);
                    }
                    else
                    {
                        AddToQueryString(_valueQuotePrefix + DealwithSpecialChars(textBoxValue.Text) + _valueQuoteSuffix, QueryStringPart.Value);                         
                    }                                                
                }
                else
                {
                    AddToQueryString(textBoxValue.Text, QueryStringPart.Value); 
                }
            }
        }

        /// <summary>
        /// Gathers the distinct non-null values of the selected column from the current source,
        /// fills the value list and the autocomplete list, and caches both.
        /// </summary>
        private void buttonGetUniqueValues_Click(object sender, EventArgs e)
        {
            ColumnListItem item = listBoxAttributes.SelectedItem as ColumnListItem;

            string name = item.Value;
            RowCollection rows = null;
            // query the feature attributes to get a list of distinct values for the selected column
            if (_featureLayer != null)
            {
                // Restricted by the layer's own definition query and limited to the selected
                // column.
                rows = _featureLayerCopy.Table.Search(new Filter(RemoveLRM(_featureLayer.QueryDefinition), new string[] { name }));
            }
            else if (_pkLayerTable != null)
            {
                // Tables have no definition query here, so every row is searched.
                rows = _pkLayerTable.Search(new Filter(RemoveLRM(""), new string[] { name }));                
            }
            else if (_serviceLayerChild != null)
            {
                // The sample is built on first use. If building it still leaves no table, a
                // timeout message is shown and no rows are read.
                if (_serviceLayerSample == null)
                {
                    PopulateSampleValues();
                }
                if (_serviceLayerSample != null)
                {
                    if (_serviceLayerSample.Table != null)
                    {
                        rows = _serviceLayerSample.Table.Search(new Filter(RemoveLRM(""), new string[] { name }));
                    }
                    else
                    {
                        MessageBox.Show(this, Properties.Resources.QueryBuilderTimeout, Properties.Resources.QueryBuilder);
                    }
                }
            }
            if (rows != null)
            {
                using (ProgressHelper progress = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name,
                       Properties.Resources.RetrievingUniqueValues, ""))
                {
                    try
                    {
                        listBoxValues.Items.Clear();
                        progress.CanCancel = true;
                        progress.Show();
                        AutoCompleteStringCollection autoCompleted = new AutoCompleteStringCollection();
                        SortedList<object, string> uniqueValues = new SortedList<object, string>();

                        // Reading stops as soon as the user cancels the progress dialog. Values
                        // gathered so far are still shown.
                        foreach (Row row in rows)
                        {
                            if (progress.IsCancelled)
                            {
                                break;
                            }
                            
                            object obj = row.Values[name];
                            // Null values are skipped. The SortedList keeps one entry per value,
                            // in key order, with ToString as the display text.
                            if (obj != null && !uniqueValues.ContainsKey(obj))
                            {
                                uniqueValues.Add(obj, obj.ToString());
                            }
                        }
                        
                        // Only the first retrieval for a column is cached. Later retrievals
                        // refresh the list box without replacing the cache.
                        if (!_uniqueValuesDict.ContainsKey(name))
                        {
                            _uniqueValuesDict.Add(name, uniqueValues);
                        }
                        // Autocomplete suggestions are collected only for string columns. For
                        // numeric columns an empty collection is stored.
                        foreach (object obj in uniqueValues.Keys)
                        {
                            AddItemToValueList(obj, item.Column);
                            if (item.ColumnType == ColumnType.String)
                            {
                                autoCompleted.Add(obj.ToString());
                            }
                        }
                        // keep an internal list in case the user switches between list of attributes
                        _autoCompleteDictionary[name] = autoCompleted;
                        // Stored and applied at once, so switching back to this column later
                        // restores the same suggestions.
                        textBoxValue.AutoCompleteCustomSource = autoCompleted;
                        // After a complete read the button is disabled. After a cancel it stays
                        // enabled so the read can be repeated.
                        if (!progress.IsCancelled)
                        {
                            buttonGetUniqueValues.Enabled = false;
                        }
                    }
                    finally
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Enter adds the typed value exactly as the Use button does.
        /// </summary>
        private void textBoxValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ColumnListItem item = listBoxAttributes.SelectedItem as ColumnListItem;
                if (item != null)
                {
                    if (item.ColumnType == ColumnType.String)
                    {    
                        if (RightToLeft == RightToLeft.Yes)
                        {
                            AddToQueryString("\u200E" + _valueQuotePrefix + DealwithSpecialChars(textBoxValue.Text) + _valueQuoteSuffix, QueryStringPart.Value);
                        }
                        else
                        {
                            AddToQueryString(_valueQuotePrefix + DealwithSpecialChars(textBoxValue.Text) + _valueQuoteSuffix, QueryStringPart.Value); 
                        }                     
                    }
                    else
                    {
                        AddToQueryString(textBoxValue.Text, QueryStringPart.Value);                       
                    }
                }
                // The box is cleared after Enter even when no column is selected.
                textBoxValue.Text = "";
            }
        }

        /// <summary>
        /// For a single-quote prefix, each embedded quote is doubled. For example, it's becomes
        /// it''s, which is then wrapped as 'it''s'.
        /// </summary>
        private string DealwithSpecialChars(string value)
        {
            string newValue = value;
            if (_valueQuotePrefix == "'") // SQL server
            {
                newValue = newValue.Replace("'", "''");
            }
            return newValue;
        }

        /// <summary>
        /// Strips every U+200E mark inserted for right-to-left display, so the mark never reaches a
        /// query.
        /// </summary>
        private string RemoveLRM(string value)
        {
            return value.Replace("\u200E", "");
        }

        /// <summary>
        /// Choosing a list entry adds its stored raw value rather than its display text. For
        /// example, an entry "1 - Paved" adds 1, or '1' for a string column.
        /// </summary>
        private void listBoxValues_SelectedIndexChanged(object sender, EventArgs e)
        {
            ColumnListItem item = listBoxAttributes.SelectedItem as ColumnListItem;
            ValueListItem value = listBoxValues.SelectedItem as ValueListItem;

            if (item != null)
            {
                if (item.ColumnType == ColumnType.String)
                {
                    // The fallback branches use the item's own text when the entry is not a
                    // ValueListItem.
                    if (value != null)
                    {
                        if (RightToLeft == RightToLeft.Yes)
                        {
                            AddToQueryString("\u200E" + _valueQuotePrefix + DealwithSpecialChars(value.Value.ToString()) + _valueQuoteSuffix, QueryStringPart.Value);
                        }
                        else
                        {
                            AddToQueryString(_valueQuotePrefix + DealwithSpecialChars(value.Value.ToString()) + _valueQuoteSuffix, QueryStringPart.Value);
                        }                        
                    }
                    else if (listBoxValues.SelectedItem != null)
                    {
                        if (RightToLeft == RightToLeft.Yes)
                        {
                            AddToQueryString("\u200E" + _valueQuotePrefix + DealwithSpecialChars(listBoxValues.SelectedItem.ToString()) + _valueQuoteSuffix, QueryStringPart.Value);
                        }
                        else
                        {
                            AddToQueryString(_valueQuotePrefix + DealwithSpecialChars(listBoxValues.SelectedItem.ToString()) + _valueQuoteSuffix, QueryStringPart.Value);
                        }                        
                    }
                }
                else
                {
                    if (value != null)
                    {
                        AddToQueryString(value.Value.ToString(), QueryStringPart.Value);
                    }
                    else if (listBoxValues.SelectedItem != null)
                    {
                        AddToQueryString(listBoxValues.SelectedItem.ToString(), QueryStringPart.Value);
                    }
                }

                // Mirrors the chosen value into the value box so it can be edited and used again.
                if (listBoxValues.SelectedItem != null)
                {
                    textBoxValue.Text = value.Value.ToString();
                }
                else
                {
                    textBoxValue.Text = "";
                }
            }
        }

        /// <summary>
        /// Runs the current text as a filter and reports how many rows match. The result decides
        /// whether OK is enabled.
        /// </summary>
        private void buttonTestQuery_Click(object sender, EventArgs e)
        {
            Cursor prevCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            MapView.ActiveView.MapDisplay.ShowWaitCursor(true);
            try
            {
                labelTestQuery.ForeColor = SystemColors.WindowText;
                Filter qf;
                // A layer's existing definition query is combined with the new text. For example,
                // "A = 1" and "B > 2" become "(A = 1) AND (B > 2)".
                if (_featureLayer != null && !string.IsNullOrEmpty(_featureLayer.QueryDefinition))
                {
                    qf = new Filter("(" + RemoveLRM(_featureLayer.QueryDefinition) + ") AND (" + RemoveLRM(QueryStringTextBox.Text) + ")");                    
                }
                else
                {
                    qf = new Filter(RemoveLRM(QueryStringTextBox.Text));
                }
                if (_featureLayer != null)
                {
                    RowCollection rows = _featureLayerCopy.Table.Search(qf);
                    long num = rows.Count;
                    // More than 100 matches gives a generic message, 2 to 100 shows the count, 1
                    // has its own message, and 0 is shown in red.
                    if (num > 100)
                    {
                        labelTestQuery.Text = Properties.Resources.MoreThan100Matches;
                    }
                    else if (num > 1)
                    {
                        labelTestQuery.Text = String.Format(Properties.Resources.NFeaturesMatchTheQuery, num);
                    }
                    else if (num == 1)
                    {
                        labelTestQuery.Text = Properties.Resources.OneFeatureMatchesTheQuery;
                    }
                    else
                    {
                        labelTestQuery.ForeColor = Color.Red;
                        labelTestQuery.Text = Properties.Resources.NoFeaturesMatchTheQuery;
                    }
                    // OK becomes available only when at least one row matches.
                    OkButton.Enabled = num > 0;
                }
                else if (_pkLayerTable != null)
                {
                    RowCollection rows = _pkLayerTable.Search(qf);
                    long num = rows.Count;
                    if (num > 100)
                    {
                        labelTestQuery.Text = Properties.Resources.MoreThan100Matches;
                    }
                    else if (num > 1)
                    {
                        labelTestQuery.Text = String.Format(Properties.Resources.NFeaturesMatchTheQuery, num);
                    }
                    else if (num == 1)
                    {
                        labelTestQuery.Text = Properties.Resources.OneFeatureMatchesTheQuery;
                    }
                    else
                    {
                        labelTestQuery.ForeColor = Color.Red;
                        labelTestQuery.Text = Properties.Resources.NoFeaturesMatchTheQuery;
                    }
                    OkButton.Enabled = num > 0;
                }
                else if (_serviceLayerChild != null)
                {
                    // The service branch counts with QueryFeatureCount on the query text alone;
                    // the filter built above is not used there.
                    long limit = _serviceLayerChild.QueryFeatureLimit;
                    long num = _serviceLayerChild.QueryFeatureCount(RemoveLRM(QueryStringTextBox.Text));

                    if (num > 100)
                    {
                        if (num > limit)
                        {
                            labelTestQuery.Text = String.Format(Properties.Resources.MoreThanExceedsLimitQueryLimit, num, limit);
                            labelTestQuery.ForeColor = Color.Red;                                                                                  
                        }
                        else
                        {
                            labelTestQuery.Text = Properties.Resources.MoreThan100Matches;                        
                        }
                    }
                    else if (num > 1)
                    {
                        labelTestQuery.Text = String.Format(Properties.Resources.NFeaturesMatchTheQuery, num);
                    }
                    else if (num == 1)
                    {
                        labelTestQuery.Text = Properties.Resources.OneFeatureMatchesTheQuery;
                    }
                    else
                    {
                        labelTestQuery.Text = Properties.Resources.NoFeaturesMatchTheQuery;
                        labelTestQuery.ForeColor = Color.Red;
                    }                
                    // For services, OK also requires the count not to exceed the layer's query
                    // feature limit. For example, with a limit of 1000, 1500 matches leave OK
                    // disabled.
                    OkButton.Enabled = (num > 0 && !(num > limit));
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as invalid query syntax raised by the data source, is shown in
                // red and disables OK.
                labelTestQuery.ForeColor = Color.Red;
                labelTestQuery.Text = ex.Message;
                OkButton.Enabled = false;
            }
            finally
            {
                // Both cursors are restored whether or not the query threw.
                this.Cursor = prevCursor;
                MapView.ActiveView.MapDisplay.ShowWaitCursor(false);
            }
        }

        /// <summary>
        /// Any change to the query, whether typed or inserted, disables OK and asks for a new test,
        /// except when the box is empty.
        /// </summary>
        private void QueryStringTextBox_TextChanged(object sender, EventArgs e)
        {
            OkButton.Enabled = false;
            // Direct typing makes the next insertion treat a selection as replaceable.
            // AddToQueryString sets the part again after its own edits.
            _previousPart = QueryStringPart.Unknown;

            if (string.IsNullOrEmpty(QueryStringTextBox.Text))
            {
                labelTestQuery.Text = "";
                labelTestQuery.ForeColor = SystemColors.WindowText;
            }
            else
            {
                labelTestQuery.Text = Properties.Resources.QueryUpdatedMustTest;
                labelTestQuery.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Setting Text to empty already runs the TextChanged reset, and _previousPart is also set
        /// here directly.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            QueryStringTextBox.Text = "";
            _previousPart = QueryStringPart.Unknown;
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            
            // The Use button is available only while the value box has text.
            buttonUse.Enabled = (!string.IsNullOrEmpty(textBoxValue.Text));
        }

        #endregion

        private void labelHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the query editor help topic through the application environment.
            E3Environment.LaunchHelp("query_editor.htm");
        }

        private void labelDate_Click(object sender, EventArgs e)
        {

        }
    }
}
