/*
 * Base page that shows a property grid inside a "Properties" group box and marks the page dirty
 * through SetDirty in two cases: when a grid value changes, or when a key is released while the
 * grid is editing a string, int or double property. KeyPreview is on, so the form's KeyUp sees
 * keystrokes that go to child controls. The group box, and with it the grid, starts hidden, so a
 * subclass has to make it visible.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;


namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BaseGridPropertyPageForm : BasePropertyPageForm
    {
        protected System.Windows.Forms.GroupBox m_oGroupBox;
        protected PLTSPropertyGrid m_oPropertyGrid;
        private System.ComponentModel.IContainer components = null;

        public BaseGridPropertyPageForm()
        {
            InitializeComponent();
        }

        private void m_oPropertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            this.SetDirty();
        }

        private void BaseGridPropertyPageForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Checks the active control by its Name, so renaming the grid control would stop this
            // handler from marking the page dirty.
            if (this.ActiveControl.Name == "m_oPropertyGrid")
            {
                GridItem oGridItem = this.m_oPropertyGrid.SelectedGridItem;
                if (oGridItem != null)
                {
                    PropertyDescriptor oPropertyDescriptor = oGridItem.PropertyDescriptor;

                    // Only string, int and double values, which are typed as text, are caught
                    // here. This way the page counts as modified while such a value is still being
                    // typed, before the grid commits it and raises PropertyValueChanged.
                    if (oPropertyDescriptor != null && (oPropertyDescriptor.PropertyType == typeof(System.String)
                        || oPropertyDescriptor.PropertyType == typeof(System.Int32) || oPropertyDescriptor.PropertyType == typeof(System.Double)))
                    {
                        this.SetDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_oGroupBox = new System.Windows.Forms.GroupBox();
            this.m_oPropertyGrid = new ESRI.Production.Desktop.PLTSPropertyGrid();
            this.m_oGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oGroupBox
            // 
            this.m_oGroupBox.Controls.Add(this.m_oPropertyGrid);
            this.m_oGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oGroupBox.Location = new System.Drawing.Point(0, 0);
            this.m_oGroupBox.Name = "m_oGroupBox";
            this.m_oGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.m_oGroupBox.Size = new System.Drawing.Size(300, 300);
            this.m_oGroupBox.TabIndex = 1;
            this.m_oGroupBox.TabStop = false;
            this.m_oGroupBox.Text = "Properties";
            this.m_oGroupBox.Visible = false;

            // m_oPropertyGrid
            // 
            this.m_oPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oPropertyGrid.Location = new System.Drawing.Point(0, 13);
            this.m_oPropertyGrid.Name = "m_oPropertyGrid";
            this.m_oPropertyGrid.Size = new System.Drawing.Size(300, 287);
            this.m_oPropertyGrid.TabIndex = 1;
            this.m_oPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.m_oPropertyGrid_PropertyValueChanged);
            // 
            // BaseGridPropertyPageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.m_oGroupBox);
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BaseGridPropertyPageForm";
            this.Text = "BaseGridPropertyPageForm";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BaseGridPropertyPageForm_KeyUp);
            this.m_oGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
