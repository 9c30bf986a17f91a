/*
 * Single-object verify page whose whole client area is a property grid docked to fill, with no
 * group box, so the grid is visible from the start. Committed grid edits and key releases over
 * string, int or double properties both mark the page dirty through SetDirty.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class BaseGridVerifyPropertyPageForm : BaseVerifyPropertyPageForm
    {
        /// <summary>
        /// Declared as the framework PropertyGrid type, while InitializeComponent stores a
        /// PLTSPropertyGrid in it.
        /// </summary>
        protected System.Windows.Forms.PropertyGrid m_oPropertyGrid;
        private System.ComponentModel.IContainer components = null;

        public BaseGridVerifyPropertyPageForm()
        {
            InitializeComponent();
        }

        private void m_oPropertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            this.SetDirty();
        }

        private void BaseGridVerifyPropertyPageForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.ActiveControl.Name == "m_oPropertyGrid")
            {
                GridItem oGridItem = this.m_oPropertyGrid.SelectedGridItem;
                if (oGridItem != null)
                {
                    PropertyDescriptor oPropertyDescriptor = oGridItem.PropertyDescriptor;

                    // String, int and double properties are edited as text, so a key release on
                    // one of them marks the page dirty before the grid commits the value.
                    if (oPropertyDescriptor != null && (oPropertyDescriptor.PropertyType == typeof(System.String)
                        || oPropertyDescriptor.PropertyType == typeof(System.Int32) || oPropertyDescriptor.PropertyType == typeof(System.Double)))
                    {
                        this.SetDirty();
                    }
                }
            }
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
            this.m_oPropertyGrid = new ESRI.Production.Desktop.PLTSPropertyGrid();
            this.SuspendLayout();
            // 
            // m_oPropertyGrid
            // 
            this.m_oPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oPropertyGrid.Location = new System.Drawing.Point(0, 0);
            this.m_oPropertyGrid.Name = "m_oPropertyGrid";
            this.m_oPropertyGrid.Size = new System.Drawing.Size(300, 300);
            this.m_oPropertyGrid.TabIndex = 0;
            this.m_oPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.m_oPropertyGrid_PropertyValueChanged);
            // 
            // BaseGridVerifyPropertyPageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.m_oPropertyGrid);
            this.KeyPreview = true;
            this.Name = "BaseGridVerifyPropertyPageForm";
            this.Text = "BaseGridPropertyPageForm";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BaseGridVerifyPropertyPageForm_KeyUp);
            this.ResumeLayout(false);

        }
    }
}
