/*
 * Provides a server-side composite web control that lists the rows of a DataTable in a list box
 * and lets the user add, delete, reorder and select rows through client callbacks.
 * CreateChildControls builds two vertical toolbars, the list box, a row-count label and a hidden
 * floating attribute editor. It also wires client scripts that send an EventArg name plus the
 * selected list index. GetCallbackResult parses that argument, changes the table and the
 * EditingIndex kept in StateManager, then calls Refresh to re-render the whole control as inner
 * content for the callback. Render rebuilds the list, label and toolbar states from the table on
 * every pass, so list position i always stands for table row i.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
using ResourceUtility = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility;

namespace ESRI.ArcGIS.ADF.Tasks
{
    /// <summary>
    /// T is constrained to DataTable, so typed table subclasses can be edited; the attribute editor
    /// child is built with the same T.
    /// </summary>
    class DataTableEditorBase<T> : ESRI.ArcGIS.ADF.Web.UI.WebControls.CompositeControl
        where T : DataTable
    {
        /// <summary>
        /// Name of the column whose value is shown as the row label; addFeaturesToListBox, moveUp
        /// and moveDown cast it with (int), so it must hold Int32 values.
        /// </summary>
        private string _oidColumn;
        /// <summary>
        /// The table being edited; its row order is the order shown in the list box and the index
        /// space used by every callback.
        /// </summary>
        private T _dataTableOrLayer;

        /// <summary>
        /// Owning geoprocessing task; CreateChildControls copies its colors and web resource
        /// settings, and addForGPTaskControlCreation registers child IDs with it, so it must be set
        /// before child controls are created.
        /// </summary>
        internal GeoprocessingTask GPTaskControl;
        private DataRow _defaultValues;
        internal Toolbar tbMoveUpDown;
        internal ListBox grdFeatures;
        internal Toolbar tbAddEditDelete;
        internal InteractiveImageToolbarItem tlAddFeatures;
        Command cmdMoveUp;
        Command cmdMoveDown;
        Command cmdDelete;
        Tool tlEdit;

        Label lblFeatures;

        FeatureGraphicsLayerAttributeEditor<T> fpAttributeEditor;
        /// <summary>
        /// Parsed callback argument; GetCallbackResult fills it only when it is still null, so a
        /// collection assigned beforehand is used as is.
        /// </summary>
        internal NameValueCollection keyValColl;

        public string OIDColumn
        {
            get
            {
                return _oidColumn;
            }
        }
        public T DataTable
        {
            get
            {
                return _dataTableOrLayer;
            }
            set
            {
                // Reads the DataSet from the current table, so Initialize must have supplied a
                // table before this setter runs.
                DataSet parentDataSet = _dataTableOrLayer.DataSet;
                if (parentDataSet != null)
                {
                    parentDataSet.Tables.Remove(_dataTableOrLayer);
                    
                    // A DataTable can belong to only one DataSet, so a table that already has a
                    // DataSet is added here as a copy, while the field below refers to value
                    // itself.
                    if (value.DataSet == null)
                    {
                        parentDataSet.Tables.Add(value);
                    }
                    else
                    {
                        parentDataSet.Tables.Add(value.Copy());
                    }
                }
                _dataTableOrLayer = value;
            }
        }
        /// <summary>
        /// Must run before child controls are created, because CreateChildControls and Render read
        /// the table and the OID column.
        /// </summary>
        public virtual void Initialize(T table, string oidColumnName)
        {
            _oidColumn = oidColumnName;
            _dataTableOrLayer = table;
        }

        internal virtual void createAddFeatures()
        {
            // Starts with no client action; toolbarSetup later replaces it with the addRow
            // callback script once the toolbar exists.
            tlAddFeatures = new Command();
            tlAddFeatures.Name = ClientID + "_AddFeature";
            tlAddFeatures.ToolTip = Utility.GetStringResource("DataTableEditorBaseAddNewRow");
            tlAddFeatures.ClientAction = MapClientToolAction.None.ToString();
            tlAddFeatures.DefaultImage = ResourceUtility.GetImage("gpAddRow.bmp", this, typeof(GeoprocessingTask));
            tlAddFeatures.SelectedImage = ResourceUtility.GetImage("gpAddRowD.bmp", this, typeof(GeoprocessingTask));
            tlAddFeatures.HoverImage = ResourceUtility.GetImage("gpAddRowU.bmp", this, typeof(GeoprocessingTask));
        }

        internal virtual void toolbarSetup()
        {
            // Declares argument and context and then appends the callback script from
            // CallbackFunctionString; GetCallbackResult dispatches on the EventArg value addRow.
            string s = String.Format("var argument='EventArg=addRow';var context;{0};", CallbackFunctionString);
            tlAddFeatures.ClientAction = s;
        }

        internal virtual void addForGPTaskControlCreation()
        {
            // Adds this control's UniqueID and the attribute editor's UniqueID to the task's list
            // without duplicates. The editor must already exist, which is why CreateChildControls
            // calls this only after building it.
            if (!GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Contains(UniqueID))
            {
                GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Add(UniqueID);
            }
            if (!GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Contains(fpAttributeEditor.UniqueID))
            {
                GPTaskControl.ControlsRequiringChildControlsOnCallbacks.Add(fpAttributeEditor.UniqueID);
            }
        }

        internal virtual void addFeaturesToListBox()
        {
            // Rebuilds the list from scratch: the text shows the OID and the value is the row
            // position. For rows with OIDs 7 and 9 the items are "Row 7"/"0" and "Row 9"/"1"; the
            // row at EditingIndex is preselected.
            grdFeatures.Items.Clear();
            int oid;
            ListItem listItem;
            for (int i = 0; i < _dataTableOrLayer.Rows.Count; ++i)
            {
                oid = (int)_dataTableOrLayer.Rows[i][_oidColumn];
                listItem = new ListItem("Row " + oid.ToString(), i.ToString());
                if (EditingIndex == i)
                {
                    listItem.Selected = true;
                }
                grdFeatures.Items.Add(listItem);
            }
        }

        internal virtual string RowOrFeature
        {
            get { return "row"; }
        }

        
        /// <summary>
        /// Persisted through StateManager under the key "editing" so the selected row survives
        /// between callbacks; -1 means no row is selected.
        /// </summary>
        public int EditingIndex
        {
            get
            {
                object o = StateManager.GetProperty("editing");
                if (o != null)
                {
                    return (int)o;
                }
                return -1;
            }
            set
            {
                StateManager.SetProperty("editing", value);
            }
        }

        /// <summary>
        /// Returns the OID of the row at EditingIndex, or -1 when the index is outside the table;
        /// with 3 rows an index of 3 or -1 gives -1.
        /// </summary>
        private int getOidOfEditRow()
        {
            if (EditingIndex < 0 || EditingIndex > _dataTableOrLayer.Rows.Count - 1) return -1;
            object tmp = (_dataTableOrLayer.Rows[EditingIndex][_oidColumn]);
            return (tmp != null) ? (int)tmp : -1;

        }

        public DataRow DefaultValues
        {
            get
            {
                return _defaultValues;
            }
            set
            {
                _defaultValues = value;
            }
        }
        #region Controls

        private ListBox ListBox
        {
            get
            {
                return grdFeatures;
            }
        }

        #endregion



        #region Initialization

        /// <summary>
        /// Lays out a two-row table: move toolbar, list box and add/delete/edit toolbar in the
        /// first row, the count label in the second. Each control is added to Controls and then to
        /// a table cell, which moves it into the cell.
        /// </summary>
        protected override void CreateChildControls()
        {
            this.Controls.Clear();
            GeoprocessingTask parent = GPTaskControl;
            if (parent != null)
            {
                this.BackColor = parent.BackColor;
                this.UseDefaultWebResources = parent.UseDefaultWebResources;
                this.WebResourceLocation = parent.WebResourceLocation;
            }

            Table tbl = new Table();
            
            TableRow tr = null;
            TableCell tc = null;
            tr = new TableRow();
            // The move toolbar's commands share BuddyItem "grdFeatures" and get names prefixed
            // with ClientID. enableDisableToolbarItems finds them by those names and addresses
            // them in client script.
            tbMoveUpDown = new Toolbar();
            
            tbMoveUpDown.ID = "tbMoveUpDown";
            this.Controls.Add(tbMoveUpDown);
            tbMoveUpDown.UseDefaultWebResources = UseDefaultWebResources;
            tbMoveUpDown.WebResourceLocation = WebResourceLocation;
            tbMoveUpDown.BuddyControlType = BuddyControlType.None;
            tbMoveUpDown.Orientation = ESRI.ArcGIS.ADF.Web.UI.WebControls.Orientation.Vertical;
            tbMoveUpDown.ToolbarStyle = ToolbarStyle.Flyout;
            tbMoveUpDown.Height = new Unit("66px");
            tbMoveUpDown.Width = new Unit("32px");

            cmdMoveUp = new Command();
            cmdMoveUp.BuddyItem = "grdFeatures";
            cmdMoveUp.DefaultImage = ResourceUtility.GetImage("gpMoveUp.bmp", this, typeof(GeoprocessingTask));
            cmdMoveUp.DisabledImage = ResourceUtility.GetImage("gpMoveUpDisabled.bmp", this, typeof(GeoprocessingTask));
            cmdMoveUp.SelectedImage = ResourceUtility.GetImage("gpMoveUpD.bmp", this, typeof(GeoprocessingTask));
            cmdMoveUp.HoverImage = ResourceUtility.GetImage("gpMoveUpU.bmp", this, typeof(GeoprocessingTask));
            cmdMoveUp.Name = ClientID + "MoveUp";
            cmdMoveUp.ToolTip = Utility.GetStringResource("MoveFeatureUp");
            tbMoveUpDown.ToolbarItems.Add(cmdMoveUp);

            cmdMoveDown = new Command();
            cmdMoveDown.BuddyItem = "grdFeatures";
            cmdMoveDown.DefaultImage = ResourceUtility.GetImage("gpMoveDown.bmp", this, typeof(GeoprocessingTask));
            cmdMoveDown.DisabledImage = ResourceUtility.GetImage("gpMoveDownDisabled.bmp", this, typeof(GeoprocessingTask));
            cmdMoveDown.SelectedImage = ResourceUtility.GetImage("gpMoveDownD.bmp", this, typeof(GeoprocessingTask));
            cmdMoveDown.HoverImage = ResourceUtility.GetImage("gpMoveDownU.bmp", this, typeof(GeoprocessingTask));
            cmdMoveDown.Name = ClientID + "MoveDown";
            cmdMoveDown.ToolTip = Utility.GetStringResource("MoveFeatureDown");
            tbMoveUpDown.ToolbarItems.Add(cmdMoveDown);

            tc = new TableCell();
            tc.Controls.Add(tbMoveUpDown);
            tr.Cells.Add(tc);

            grdFeatures = new ListBox();
            grdFeatures.ID = "grdFeatures";
            grdFeatures.Height = new Unit("152px");
            grdFeatures.Width = new Unit("200px");
            // Filled here so the list has items at creation; Render fills it again with the latest
            // table state.
            addFeaturesToListBox();
            this.Controls.Add(grdFeatures);

            tc = new TableCell();
            tc.Controls.Add(grdFeatures);
            tr.Cells.Add(tc);

            tbAddEditDelete = new Toolbar();
            tbAddEditDelete.ID = "tbAddEditDelete";
            this.Controls.Add(tbAddEditDelete);
            tbAddEditDelete.UseDefaultWebResources = UseDefaultWebResources;
            tbAddEditDelete.WebResourceLocation = WebResourceLocation;
            tbAddEditDelete.BuddyControlType = BuddyControlType.None;
            tbAddEditDelete.Orientation = ESRI.ArcGIS.ADF.Web.UI.WebControls.Orientation.Vertical;
            tbAddEditDelete.ToolbarStyle = ToolbarStyle.Flyout;
            tbAddEditDelete.Height = new Unit("95px");
            tbAddEditDelete.Width = new Unit("32px");
            // createAddFeatures is virtual, so a subclass can supply a different add item before
            // it is placed first on this toolbar.
            createAddFeatures();
            tbAddEditDelete.ToolbarItems.Add(tlAddFeatures);

            cmdDelete = new Command();
            cmdDelete.BuddyItem = "grdFeatures";
            cmdDelete.DefaultImage = ResourceUtility.GetImage("gpDelete.bmp", this, typeof(GeoprocessingTask));
            cmdDelete.DisabledImage = ResourceUtility.GetImage("gpDeleteDisabled.bmp", this, typeof(GeoprocessingTask));
            cmdDelete.SelectedImage = ResourceUtility.GetImage("gpDeleteD.bmp", this, typeof(GeoprocessingTask));
            cmdDelete.HoverImage = ResourceUtility.GetImage("gpDeleteU.bmp", this, typeof(GeoprocessingTask));
            cmdDelete.Name = ClientID + "_Delete";
            cmdDelete.ToolTip = Utility.GetStringResource("DeleteFeature");
            tbAddEditDelete.ToolbarItems.Add(cmdDelete);

            tlEdit = new Tool();
            tlEdit.BuddyItem = "grdFeatures";
            tlEdit.DefaultImage = ResourceUtility.GetImage("gpEditAttributes.bmp", this, typeof(GeoprocessingTask));
            tlEdit.DisabledImage = ResourceUtility.GetImage("gpEditAttributesDisabled.bmp", this, typeof(GeoprocessingTask));
            tlEdit.SelectedImage = ResourceUtility.GetImage("gpEditAttributesD.bmp", this, typeof(GeoprocessingTask));
            tlEdit.HoverImage = ResourceUtility.GetImage("gpEditAttributesU.bmp", this, typeof(GeoprocessingTask));
            tlEdit.Name = ClientID + "_Edit";
            tlEdit.ToolTip = Utility.GetStringResource("EditAttributes");
            tbAddEditDelete.ToolbarItems.Add(tlEdit);

            tc = new TableCell();
            tc.Controls.Add(tbAddEditDelete);
            tr.Cells.Add(tc);

            tbl.Rows.Add(tr);

            tr = new TableRow();
            tc = new TableCell();
            tr.Cells.Add(tc);

            lblFeatures = new Label();
            // The resource string is formatted with the row count as {0} and RowOrFeature as {1}.
            lblFeatures.Text = String.Format(Utility.GetStringResource("FeaturesEntered"), _dataTableOrLayer.Rows.Count, RowOrFeature);
            this.Controls.Add(lblFeatures);

            tc = new TableCell();
            tc.Controls.Add(lblFeatures);
            tr.Cells.Add(tc);

            tbl.Rows.Add(tr);

            this.Controls.Add(tbl);

            // The editor receives the OID of the row being edited at creation time. It starts
            // hidden and is shown on the client by the edit tool's script.
            fpAttributeEditor = new FeatureGraphicsLayerAttributeEditor<T>(this, getOidOfEditRow());
            fpAttributeEditor.ID = "fpAttributeEditor";
            fpAttributeEditor.Visible = false;
            fpAttributeEditor.Width = new Unit(250, UnitType.Pixel);
            if (parent != null)
            {
                fpAttributeEditor.CopyAppearance(parent);
            }
            fpAttributeEditor.Style[HtmlTextWriterStyle.Position] = "absolute";
            fpAttributeEditor.Style[HtmlTextWriterStyle.Left] = "100px";
            fpAttributeEditor.Style[HtmlTextWriterStyle.Top] = "100px";
            fpAttributeEditor.ExpandCollapseButton = false;
            fpAttributeEditor.CloseButton = false;
            fpAttributeEditor.WidthResizable = false;
            fpAttributeEditor.HeightResizable = false;
            fpAttributeEditor.Title = Utility.GetStringResource("DataTableEditorBaseAttributeEditor");
            fpAttributeEditor.Docked = false;
            this.Controls.Add(fpAttributeEditor);

            // The edit tool only shows the floating panel when the list has a selection; a
            // selectedIndex of -1 returns early.
            string s = String.Format("showFloatingPanel('{0}', false);", fpAttributeEditor.ClientID);
            s = String.Format("if(document.getElementById('{0}').selectedIndex=='-1')return;{1}", grdFeatures.ClientID, s);
            tlEdit.ClientAction = s;
            // Changing the selection posts selectedFeatureChanged with the new index so the server
            // can update EditingIndex and the editor.
            s = String.Format("var argument='EventArg=selectedFeatureChanged&index='+document.getElementById('{0}').selectedIndex;var context;{1}", grdFeatures.ClientID, CallbackFunctionString);
            grdFeatures.Attributes.Add("onchange", s);
            // Doubled braces are String.Format escapes for literal braces; the delete, move up and
            // move down scripts send a callback only when a list item is selected.
            s = String.Format("if(document.getElementById('{0}').selectedIndex!='-1'){{var argument='EventArg=deleteClicked&index='+document.getElementById('{0}').selectedIndex;var context;{1}}}", grdFeatures.ClientID, CallbackFunctionString);
            cmdDelete.ClientAction = s;
            s = String.Format("if(document.getElementById('{0}').selectedIndex!='-1'){{var argument='EventArg=moveUp&index='+document.getElementById('{0}').selectedIndex;var context;{1}}}", grdFeatures.ClientID, CallbackFunctionString);
            cmdMoveUp.ClientAction = s;
            s = String.Format("if(document.getElementById('{0}').selectedIndex!='-1'){{var argument='EventArg=moveDown&index='+document.getElementById('{0}').selectedIndex;var context;{1}}}", grdFeatures.ClientID, CallbackFunctionString);
            cmdMoveDown.ClientAction = s;
            toolbarSetup();
            // Registration and the initial toolbar state run only on the first request; later
            // requests get toolbar states from Render and from the callback handlers.
            if (!Page.IsPostBack)
            {
                addForGPTaskControlCreation();
                enableDisableToolbarItems();
            }
        }

        /// <summary>
        /// Sets the server-side Disabled flag of four items from EditingIndex and the row count;
        /// the add item is left unchanged. For 3 rows and index 2, move up is enabled, move down is
        /// disabled, and delete and edit are enabled. With no valid index, all four are disabled.
        /// </summary>
        private void enableDisableToolbarItems()
        {
            int editIndex = EditingIndex;
            int rowCount = _dataTableOrLayer.Rows.Count;
            InteractiveToolbarItem t = null;
            bool disablecmdMoveDown = false;
            bool disablecmdMoveUp = false;
            bool disablecmdDelete = false;
            bool disabletlEdit = false;
            if (editIndex >= 0 && editIndex < rowCount)
            {
                t = tbMoveUpDown.ToolbarItems.Find(cmdMoveUp.Name) as InteractiveToolbarItem;
                if (editIndex > 0)
                {
                    t.Disabled = false;
                }
                else
                {
                    t.Disabled = true;
                }
                disablecmdMoveUp = t.Disabled;

                t = tbMoveUpDown.ToolbarItems.Find(cmdMoveDown.Name) as InteractiveToolbarItem;
                if (editIndex < (rowCount - 1))
                {
                    t.Disabled = false;
                }
                else
                {
                    t.Disabled = true;
                }
                disablecmdMoveDown = t.Disabled;

                t = tbAddEditDelete.ToolbarItems.Find(cmdDelete.Name) as InteractiveToolbarItem;
                t.Disabled = false;
                disablecmdDelete = t.Disabled;

                t = tbAddEditDelete.ToolbarItems.Find(tlEdit.Name) as InteractiveToolbarItem;
                t.Disabled = false;
                disabletlEdit = t.Disabled;
            }
            else
            {
                t = tbMoveUpDown.ToolbarItems.Find(cmdMoveUp.Name) as InteractiveToolbarItem;
                t.Disabled = true;

                t = tbMoveUpDown.ToolbarItems.Find(cmdMoveDown.Name) as InteractiveToolbarItem;
                t.Disabled = true;

                t = tbAddEditDelete.ToolbarItems.Find(cmdDelete.Name) as InteractiveToolbarItem;
                t.Disabled = true;

                t = tbAddEditDelete.ToolbarItems.Find(tlEdit.Name) as InteractiveToolbarItem;
                t.Disabled = true;

                disabletlEdit = disablecmdDelete = disablecmdMoveUp = disablecmdMoveDown = true;
            }

            // During an asynchronous callback the page is not re-rendered, so the same states are
            // also sent as JavaScript that sets each client item's disabled flag. Lowercasing
            // turns True/False into JavaScript true/false, and each block runs only if its toolbar
            // is found.
            if (IsAsync)
            {
                StringBuilder script = new StringBuilder();

                script.AppendFormat("var tbMoveUpDown = Toolbars['{0}'];", tbMoveUpDown.ClientID);
                script.AppendFormat("var tbAddEditDelete = Toolbars['{0}'];", tbAddEditDelete.ClientID);
                script.Append("if (tbMoveUpDown != null) { ");
                script.AppendFormat("tbMoveUpDown.items['{0}'].disabled = {1};", cmdMoveUp.Name,disablecmdMoveUp.ToString().ToLower());
                script.AppendFormat("tbMoveUpDown.items['{0}'].disabled = {1};", cmdMoveDown.Name,disablecmdMoveDown.ToString().ToLower());
                script.Append("} if (tbAddEditDelete != null) { ");
                script.AppendFormat("tbAddEditDelete.items['{0}'].disabled = {1};", cmdDelete.Name,disablecmdDelete.ToString().ToLower());
                script.AppendFormat("tbAddEditDelete.items['{0}'].disabled = {1};", tlEdit.Name, disabletlEdit.ToString().ToLower());
                script.Append("}");

                CallbackResults.Add(new CallbackResult(this, "javascript", script.ToString()));
            }


            
        }


        #endregion



        #region Rendering


        /// <summary>
        /// Outside design mode the label, list and toolbar states are recomputed from the table
        /// right before rendering, so changes made during a callback appear in the output.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.EnsureChildControls();
            if (DesignMode)
            {
                RenderDesignTimeHtml(writer);
            }
            else
            {
                lblFeatures.Text = String.Format(Utility.GetStringResource("FeaturesEntered"), _dataTableOrLayer.Rows.Count, RowOrFeature);
                addFeaturesToListBox();
                enableDisableToolbarItems();

                base.Render(writer);
            }
        }

        /// <summary>
        /// Produces a renderFloatingPanel call carrying the editor's HTML inside a single-quoted
        /// JavaScript string. Carriage returns, tabs and newlines are removed and single quotes are
        /// escaped so the literal stays on one line and is not cut short.
        /// </summary>
        private string renderAttributeEditor()
        {
            System.IO.StringWriter writeStream = new System.IO.StringWriter();
            HtmlTextWriter output = new HtmlTextWriter(writeStream);
            fpAttributeEditor.RenderControl(output);
            string html = writeStream.ToString();
            writeStream.Close();
            html = html.Replace("\r", "");
            html = html.Replace("\t", "");
            html = html.Replace("\n", "");
            html = html.Replace("'", "\\'");

            StringBuilder script = new StringBuilder();
            script.AppendFormat("renderFloatingPanel('{0}','{1}');\n", fpAttributeEditor.ClientID, html);
            return script.ToString();
        }

        protected virtual void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteLine(String.Format("{0}", ID));
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        /// <summary>
        /// When called at render stage, renders the whole control to a string and returns it as an
        /// innercontent callback result. The editor's isParentRefreshing flag is true only while
        /// this render runs.
        /// </summary>
        public override void Refresh()
        {
            SetRefreshFlag();

            if (IsAtRenderStage)
            {
                EnsureChildControls();

                System.IO.StringWriter writeStream = new System.IO.StringWriter();
                HtmlTextWriter output = new HtmlTextWriter(writeStream);
                fpAttributeEditor.isParentRefreshing = true;
                RenderControl(output);
                fpAttributeEditor.isParentRefreshing = false;
                string html = writeStream.ToString();
                writeStream.Close();

                CallbackResults.Add(this, "innercontent", html);
            }
        }

        /// <summary>
        /// Hook called with the previous and new EditingIndex before EditingIndex changes; it does
        /// nothing in this class.
        /// </summary>
        internal virtual void changeSelection(int oldIndex, int newIndex)
        {
            
        }
        private void addRow()
        {
            // Columns that reject nulls and are not auto-increment get a typed default from
            // getDefaultValue; the other columns keep whatever NewRow gave them.
            DataRow row = _dataTableOrLayer.NewRow();
            foreach (DataColumn col in _dataTableOrLayer.Columns)
            {
                if (!col.AllowDBNull && !col.AutoIncrement)
                {
                    row[col] = getDefaultValue(col.DataType);
                }
            }
            _dataTableOrLayer.Rows.Add(row);
            // The new row is last, so its position is Count - 1; with 3 existing rows the item is
            // "Row <oid>" with value "3". The OID column must already hold a value at this point,
            // for example through auto-increment.
            int ind = _dataTableOrLayer.Rows.Count - 1;
            ListItem li = new ListItem("Row " + _dataTableOrLayer.Rows[ind][OIDColumn].ToString(), ind.ToString());
            grdFeatures.Items.Add(li);
            Refresh();
        }
        /// <summary>
        /// Picks a default by the type's short Name: an empty string for String, boxed int 0 for
        /// Int32, Int16 and Single, NaN for Double, the current time for DateTime, false for
        /// Boolean, and DBNull otherwise.
        /// </summary>
        private object getDefaultValue(Type type)
        {
            switch (type.Name)
            {
                case "String": return String.Empty;
                case "Int32":
                case "Int16":
                case "Single":
                    return 0;
                case "Double":
                    return Double.NaN;
                case "DateTime":
                    return DateTime.Now;
                case "Boolean":
                    return false;
                default:
                    return DBNull.Value;
            }
        }
        /// <summary>
        /// Child controls are ensured first because every handler uses grdFeatures, the toolbars or
        /// the editor. An unknown EventArg changes nothing and returns the current results.
        /// </summary>
        public override string GetCallbackResult()
        {
            EnsureChildControls();
            if (keyValColl == null)
            {
                keyValColl = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            }

            string eventArg = keyValColl["EventArg"];
            switch (eventArg)
            {
                case "addRow":
                    {
                        addRow();
                    }
                    break;
                case "deleteClicked":
                    {
                        // A missing index parses to 0, since Convert.ToInt32 returns 0 for a null
                        // string. The index is checked against the list item count, and the same
                        // position is removed from both the list and the table to keep them in
                        // step.
                        int index = Convert.ToInt32(keyValColl["index"]);
                        if (index >= 0 && index < grdFeatures.Items.Count)
                        {
                            grdFeatures.Items.RemoveAt(index);
                            _dataTableOrLayer.Rows.RemoveAt(index);
                            // Clears the selection only when the deleted row was the one being
                            // edited.
                            if (EditingIndex == index)
                            {
                                EditingIndex = -1;
                            }
                            Refresh();
                        }
                    }
                    break;
                case "moveUp":
                    {
                        int index = Convert.ToInt32(keyValColl["index"]);
                        int newindex = index - 1;
                        // Row 0 cannot move up. For index 2 the row is taken out and reinserted at
                        // 1, and EditingIndex follows it to 1.
                        if (index > 0 && index < grdFeatures.Items.Count)
                        {
                            int oldValue = (int)_dataTableOrLayer.Rows[index][OIDColumn];
                            DataRow t = _dataTableOrLayer.Rows[index];
                            // The values are captured before RemoveAt and written back before
                            // InsertAt, so the reinserted row carries the same values.
                            object[] tmp = t.ItemArray;
                            _dataTableOrLayer.Rows.RemoveAt(index);
                            t.ItemArray = tmp;
                            _dataTableOrLayer.Rows.InsertAt(t, newindex);
                            EditingIndex = newindex;
                            Refresh();
                        }
                    }
                    break;
                case "moveDown":
                    {
                        int index = Convert.ToInt32(keyValColl["index"]);
                        int newindex = index + 1;
                        // For index 0 the row is reinserted at 1 and EditingIndex becomes 1; the
                        // row keeps its values through the same capture and restore as in moveUp.
                        if (index >= 0 && index < grdFeatures.Items.Count)
                        {
                            int oldValue = (int)_dataTableOrLayer.Rows[index][OIDColumn];
                            DataRow t = _dataTableOrLayer.Rows[index];
                            object[] tmp = t.ItemArray;
                            _dataTableOrLayer.Rows.RemoveAt(index);
                            t.ItemArray = tmp;
                            _dataTableOrLayer.Rows.InsertAt(t, newindex);
                            EditingIndex = newindex;
                            Refresh();
                        }
                    }
                    break;
                case "selectedFeatureChanged":
                    {
                        int index = Convert.ToInt32(keyValColl["index"]);
                        // Unlike the other handlers, this index is checked against the table's row
                        // count. The editor is refreshed after EditingIndex changes and its
                        // callback results are merged into this control's results before the
                        // toolbar update and full refresh.
                        if (index >= 0 && index < _dataTableOrLayer.Rows.Count)
                        {
                            int prevEditIndex = EditingIndex;
                            changeSelection(prevEditIndex, index);
                            EditingIndex = index;
                            fpAttributeEditor.Refresh();
                            CallbackResults.CopyFrom(fpAttributeEditor.CallbackResults);
                            enableDisableToolbarItems();
                            Refresh();
                        }
                    }
                    break;
            }
            // Returns everything queued during the handler, such as the innercontent HTML, toolbar
            // scripts and editor results, as one callback response string.
            return CallbackResults.ToString();
        }
        #endregion
    }
}
