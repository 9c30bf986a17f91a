/*
 * Shows the search's conditions as a check list, one item per condition. Each item is labelled
 * with its column's name and carries the condition in its Tag. The list is built in OnLoad, so it
 * reflects the search's clauses when the dialog is shown, not when it is constructed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    internal class ChooseParametricFieldsDialog : Dialog
    {
        /// <summary>
        /// InitializeComponent runs before the null check so the controls exist. A null search
        /// throws ArgumentNullException, which keeps UpdateList from having to test _search.
        /// </summary>
        public ChooseParametricFieldsDialog(Search search)
        {
            InitializeComponent();

            if (search == null)
                throw new ArgumentNullException();

            _search = search;

            SmallIcon = Utility.GetResourceIcon("SearchFeatures", IconSize.Small);
        }

        /// <summary>
        /// Clears the list and rebuilds it from scratch. For each column of the feature source it
        /// asks the search for that column's clause and adds one item for every part that is a
        /// Condition. Columns whose clause is null add nothing, and parts of any other type are
        /// skipped. A column whose clause holds two conditions gets two items with the same label,
        /// told apart only by their Tags.
        /// </summary>
        private void UpdateList()
        {
            CheckList.Items.Clear();

            foreach (DataColumn column in _search.FeatureSource.Columns)
            {
                Clause c = _search.Clause(column);
                if (c != null)
                {
                    for (int i = 0; i < c.Count; i++)
                    {
                        IClausePart clausePart = c[i];
                        Condition condition = clausePart as Condition;
                        if (condition != null)
                        {
                            CheckListItem item = new CheckListItem(column.ColumnName);
                            item.Tag = condition;
                            CheckList.Items.Add(item);
                        }
                    }
                }
            }

            // A search with no conditions leaves the list empty with nothing selected.
            if (CheckList.Items.Count > 0)
            {
                CheckList.SelectFirstItem();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The list is filled before the base load logic runs, so the items already exist when
            // it does.
            UpdateList();
            base.OnLoad(e);
        }

        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            foreach (ESRI.ArcGIS.Mobile.Client.Controls.CheckListItem item in CheckList.Items)
            {
            }
            base.RightSoftKeyClick(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (null != components))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseParametricFieldsDialog));
            this.CheckList = new ESRI.ArcGIS.Mobile.Client.Controls.CheckListView();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // CheckList
            // 
            resources.ApplyResources(this.CheckList, "CheckList");
            this.CheckList.Name = "CheckList";
            this.CheckList.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.CheckList.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.CheckList.ShowLineSeparators = true;
            this.CheckList.TabStop = false;
            this.CheckList.VerticalSpace = 10;
            // 
            // ChooseParametricFieldsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CheckList);
            this.Name = "ChooseParametricFieldsDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.CheckList, 0);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set once in the constructor and never null afterwards.
        /// </summary>
        private Search _search;
        private System.ComponentModel.IContainer components;
        private ESRI.ArcGIS.Mobile.Client.Controls.CheckListView CheckList;
    }
}
