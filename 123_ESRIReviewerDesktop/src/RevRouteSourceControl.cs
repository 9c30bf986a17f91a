/*
 * Extends the dataset picker with a route ID label and combo box inside its group box, and
 * republishes the dataset drop-down's text changes as this control's own event. The constructor
 * sets the group box height after the designer layout, and the LabelRouteId property exposes the
 * route ID caption.
 */
using ESRI.ArcGIS.Framework;
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;

using ESRI.Reviewer.Desktop.CheckPropertyPages;
namespace ESRI.Reviewer.Desktop
{
    [ComVisibleAttribute(false)]
    public class RevRouteSourceControl : RevDatasetControl, IRevRouteSourceControl, IRevResourceControl
    { 
        private System.Windows.Forms.Label lblRouteId;
        public System.Windows.Forms.ComboBox cbxRouteID;

        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public RevRouteSourceControl()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this height wins over the size the resources
            // applied to grpDataset.
            grpDataset.Height = 190;
        }

        ~RevRouteSourceControl()
        {
            Dispose(false);
        }

        #endregion

        #region IRevRouteSourceControl Members

        public string LabelRouteId
        {
            get
            {
                return lblRouteId.Text;
            }
            set
            {
                lblRouteId.Text = value;
            }

        }

        #endregion

        public event EventHandler RevRouteSourceControl_TextChanged = null;

        /// <summary>
        /// Replaces the base handler without calling it. It raises
        /// RevRouteSourceControl_TextChanged, with this control as sender, when there are
        /// subscribers.
        /// </summary>
        public override void InfragisticsDropDownDataset_TextChanged(object sender, EventArgs e)
        {
            if (RevRouteSourceControl_TextChanged != null)
            {
                RevRouteSourceControl_TextChanged(this, e);
            }
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevRouteSourceControl));
            this.lblRouteId = new System.Windows.Forms.Label();
            this.cbxRouteID = new System.Windows.Forms.ComboBox();
            this.grpDataset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeDataset)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDataset
            // 
            this.grpDataset.Controls.Add(this.lblRouteId);
            this.grpDataset.Controls.Add(this.cbxRouteID);
            resources.ApplyResources(this.grpDataset, "grpDataset");
            this.grpDataset.Controls.SetChildIndex(this.InfragisticsDropDownDataset, 0);
            this.grpDataset.Controls.SetChildIndex(this.lblDataset, 0);
            this.grpDataset.Controls.SetChildIndex(this.btnSQL, 0);
            this.grpDataset.Controls.SetChildIndex(this.lblWhereClause, 0);
            this.grpDataset.Controls.SetChildIndex(this.chkFullDatabase, 0);
            this.grpDataset.Controls.SetChildIndex(this.InfragisticsTreeDataset, 0);
            this.grpDataset.Controls.SetChildIndex(this.txtWhereClause, 0);
            this.grpDataset.Controls.SetChildIndex(this.cbxRouteID, 0);
            this.grpDataset.Controls.SetChildIndex(this.lblRouteId, 0);
            // 
            // txtWhereClause
            // 
            resources.ApplyResources(this.txtWhereClause, "txtWhereClause");
            // 
            // lblWhereClause
            // 
            resources.ApplyResources(this.lblWhereClause, "lblWhereClause");
            // 
            // btnSQL
            // 
            resources.ApplyResources(this.btnSQL, "btnSQL");
            // 
            // lblDataset
            // 
            resources.ApplyResources(this.lblDataset, "lblDataset");
            // 
            // lblRouteId
            // 
            resources.ApplyResources(this.lblRouteId, "lblRouteId");
            this.lblRouteId.Name = "lblRouteId";
            // 
            // cbxRouteID
            // 
            this.cbxRouteID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRouteID.FormattingEnabled = true;
            resources.ApplyResources(this.cbxRouteID, "cbxRouteID");
            this.cbxRouteID.Name = "cbxRouteID";
            // 
            // RevRouteSourceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.GroupBoxTitle = "Route Source";
            this.LabelDatasetCaption = "Feature Class";
            this.Name = "RevRouteSourceControl";
            this.grpDataset.ResumeLayout(false);
            this.grpDataset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeDataset)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
