/*
 * Grid variant of the multi-item verify page, with the same hidden "Properties" group box holding
 * a property grid and the same key-driven dirty marking for string, int and double properties. On
 * each committed value change it also reports the change to the property sheet helper, if one was
 * set. It passes the form's Name as page name, the grid item's label as property name, the old and
 * new values, and the subscription cookie held by the base page.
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
    public class BaseGridVerifyMultiItemPropertyPageForm : BaseVerifyMultiItemPropertyPageForm
    {
        protected PLTSPropertyGrid m_oPropertyGrid;
        protected internal System.Windows.Forms.GroupBox m_oGroupBox;
        private System.ComponentModel.IContainer components = null;

          public BaseGridVerifyMultiItemPropertyPageForm()
        {
            InitializeComponent();
        }

          private void m_oPropertyGrid_PropertyValueChanged(object s, System.Windows.Forms.PropertyValueChangedEventArgs e)
          {
              if (m_PropertySheetHelper != null)
              {
                  // The helper is called before SetDirty, so its notification goes out ahead of
                  // the site's PageChanged call.
                  m_PropertySheetHelper.NotifyPropertyChanged(this.Name, e.ChangedItem.Label, e.OldValue, e.ChangedItem.Value, this.m_EventCookie);
              }
              this.SetDirty();
          }

          private void BaseGridVerifyMultiItemPropertyPageForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
          {
              // Matching on the control name ties this check to the grid's Name staying
              // "m_oPropertyGrid".
              if (this.ActiveControl.Name == "m_oPropertyGrid")
              {
                  GridItem oGridItem = this.m_oPropertyGrid.SelectedGridItem;
                  if (oGridItem != null)
                  {
                      PropertyDescriptor oPropertyDescriptor = oGridItem.PropertyDescriptor;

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

        #region Windows Form Designer generated code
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
            this.m_oGroupBox.Size = new System.Drawing.Size(300, 300);
            this.m_oGroupBox.TabIndex = 1;
            this.m_oGroupBox.TabStop = false;
            this.m_oGroupBox.Text = "Properties";
            this.m_oGroupBox.Visible = false;
            // 
            // m_oPropertyGrid
            // 
            this.m_oPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oPropertyGrid.Location = new System.Drawing.Point(3, 16);
            this.m_oPropertyGrid.Name = "m_oPropertyGrid";
            this.m_oPropertyGrid.Size = new System.Drawing.Size(294, 281);
            this.m_oPropertyGrid.TabIndex = 1;
            this.m_oPropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.m_oPropertyGrid_PropertyValueChanged);
            // 
            // BaseGridVerifyMultiItemPropertyPageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.m_oGroupBox);
            this.KeyPreview = true;
            this.Name = "BaseGridVerifyMultiItemPropertyPageForm";
            this.Text = "BaseGridPropertyPageForm";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BaseGridVerifyMultiItemPropertyPageForm_KeyUp);
            this.m_oGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
