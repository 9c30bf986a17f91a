/*
 * Shows a borderless form filled by a single property grid that edits m_items, and reports edits
 * to the hosting page site. The owner sets the public fields m_pageSite and m_items before the
 * form loads. MosaicPage_Load binds the grid, and every committed edit goes through SetPageDirty,
 * which keeps m_dirtyFlag and notifies the site.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    /// <summary>
    /// Page shown by MosaicClass: a property grid over m_items, which reads and writes the
    /// mosaic dataset's property set. MosaicClass calls m_items.SetInput before Show, so the grid
    /// is bound on Load, once the property set is there.
    /// </summary>
    public class MosaicPage : Form
    {
        /// <summary>
        /// May stay null; SetPageDirty then only updates m_dirtyFlag.
        /// </summary>
        public IComPropertyPageSite m_pageSite;
        public Boolean m_dirtyFlag;
        public MosaicPropertyPageItems m_items = new MosaicPropertyPageItems();

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.PropertyGrid propertyGrid;

        public MosaicPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Notifies the page site only when the flag actually changes.
        /// </summary>
        public void SetPageDirty(Boolean dirty)
        {
            if (m_dirtyFlag != dirty)
            {
                m_dirtyFlag = dirty;

                if (m_pageSite != null)
                    m_pageSite.PageChanged();
            }
        }

        private void MosaicPage_Load(object sender, EventArgs e)
        {
            propertyGrid.SelectedObject = m_items;
        }

        /// <summary>
        /// Only the first edit raises PageChanged; later edits find the flag already true and
        /// change nothing.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            SetPageDirty(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
            // 
            // MosaicPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 420);
            this.Controls.Add(this.propertyGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MosaicPage";
            this.ShowInTaskbar = false;
            this.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.MosaicPage_Title;
            this.Load += new System.EventHandler(this.MosaicPage_Load);
            this.ResumeLayout(false);
        }
    }
}
