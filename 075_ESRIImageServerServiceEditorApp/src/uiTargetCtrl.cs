/*
 * User control that pairs a Layer label with a drop-down list of layers; committing a selection
 * makes the chosen layer's image service the current service of the application's workspace. The
 * combo box's handlers are attached through its property setter when InitializeComponent assigns
 * it, while the control's own Load, Resize, LocationChanged and Paint handlers are attached in the
 * constructor. Resizing, moving or repainting the control refreshes the label or the whole
 * control. The class adds no items to the list, and its selection handler treats each item as an
 * ISDefLayer.
 */
using System;
using ESRI.ImageServer;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Guid("607CA460-D360-3FE6-A44F-DA0F5D4753A2")]
    public class uiTargetCtrl : System.Windows.Forms.UserControl
    {

        public uiTargetCtrl()
        {
            Load += new System.EventHandler(uiTargetCtrl_Load);
            this.Resize += new System.EventHandler(uiTargetCtrl_Resize);
            this.LocationChanged += new System.EventHandler(uiTargetCtrl_LocationChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(uiTargetCtrl_Paint);

            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.uiTargetLbl = new System.Windows.Forms.Label();
            this.uiTargetCbo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            //uiTargetLbl
            //
            this.uiTargetLbl.Location = new System.Drawing.Point(4, 5);
            this.uiTargetLbl.Name = "uiTargetLbl";
            this.uiTargetLbl.Size = new System.Drawing.Size(36, 16);
            this.uiTargetLbl.TabIndex = 0;
            this.uiTargetLbl.Text = "Layer:";
            //
            //uiTargetCbo
            //
            this.uiTargetCbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uiTargetCbo.Location = new System.Drawing.Point(43, 2);
            this.uiTargetCbo.Name = "uiTargetCbo";
            this.uiTargetCbo.Size = new System.Drawing.Size(174, 21);
            this.uiTargetCbo.TabIndex = 1;
            this.Controls.Add(this.uiTargetCbo);
            this.Controls.Add(this.uiTargetLbl);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "uiTargetCtrl";
            this.Size = new System.Drawing.Size(216, 32);
            this.ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.Label uiTargetLbl
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._uiTargetLbl;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_uiTargetLbl != null)
                {
                    _uiTargetLbl.Click -= uiTargetLbl_Click;
                }
                this._uiTargetLbl = value;
                if (_uiTargetLbl != null)
                {
                    _uiTargetLbl.Click += uiTargetLbl_Click;
                }
            }
        }
        internal virtual System.Windows.Forms.ComboBox uiTargetCbo
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._uiTargetCbo;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The setter detaches HandleCreated, SelectionChangeCommitted and HandleDestroyed
                // from the previous combo before attaching them to the new one, so each combo has
                // one subscription per handler.
                if (_uiTargetCbo != null)
                {
                    _uiTargetCbo.HandleCreated -= uiTargetCbo_HandleCreated;
                    _uiTargetCbo.SelectionChangeCommitted -= uiTargetCbo_SelectionChangeCommitted;
                    _uiTargetCbo.HandleDestroyed -= uiTargetCbo_HandleDestroyed;
                }
                this._uiTargetCbo = value;
                if (_uiTargetCbo != null)
                {
                    _uiTargetCbo.HandleCreated += uiTargetCbo_HandleCreated;
                    _uiTargetCbo.SelectionChangeCommitted += uiTargetCbo_SelectionChangeCommitted;
                    _uiTargetCbo.HandleDestroyed += uiTargetCbo_HandleDestroyed;
                }
            }
        }
        private System.Windows.Forms.Label _uiTargetLbl;

        private System.Windows.Forms.ComboBox _uiTargetCbo;

        /// <summary>
        /// SelectionChangeCommitted fires for choices the user makes, not for a SelectedIndex set
        /// in code, so the workspace changes only when the user picks a layer.
        /// </summary>
        private void uiTargetCbo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // The cast throws if an item is not an ISDefLayer. The catch below swallows that,
                // and any error from SetCurrentService, so a bad item or a failing call produces
                // no message.
                ISDefLayer SelLayer = (ISDefLayer)uiTargetCbo.SelectedItem;
                // A null selection, such as when the list is empty, is skipped.
                if (!object.ReferenceEquals(SelLayer, null))
                {
                    General.GetApplication().GetWorkSpace().SetCurrentService(SelLayer.ImageService);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void uiTargetCtrl_Load(object sender, EventArgs e)
        {
        }

        private void uiTargetLbl_Click(object sender, EventArgs e)
        {
        }

        private void uiTargetCtrl_Resize(object sender, EventArgs e)
        {
            // Refresh repaints the label at once, so it is drawn again right after the control's
            // size changes.
            this.uiTargetLbl.Refresh();
        }

        private void uiTargetCtrl_LocationChanged(object sender, EventArgs e)
        {
            // Moving the control repaints the whole control, and that paint also refreshes the
            // label through the Paint handler.
            this.Refresh();
        }

        private void uiTargetCtrl_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Each paint of the control also forces an immediate repaint of the label.
            this.uiTargetLbl.Refresh();
        }

        private void uiTargetCbo_HandleCreated(object sender, System.EventArgs e)
        {
        }

        private void uiTargetCbo_HandleDestroyed(object sender, System.EventArgs e)
        {
        }
#pragma warning restore 1591
    }
}
