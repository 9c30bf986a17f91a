/*
 * Lays out combo boxes and labels for choosing the route ID and measure fields of an event, and
 * switches them between point and line modes. Callers can set the label and group-box text through
 * the IRevEventPropertiesControl properties. UpdateControl swaps the label text and enables or
 * disables the to-side inputs according to the event type. The SelectedIndexChanged handlers
 * compare the two route ID selections and the two measure selections, and reject equal pairs with
 * an error dialog. The IRevResourceControl members do nothing and supply no resource.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Framework;

using ESRI.Reviewer.Desktop.CheckPropertyPages;
namespace ESRI.Reviewer.Desktop
{
    public class RevEventPropertiesControl : UserControl, IRevEventPropertiesControl, IRevResourceControl
    {
        /// <summary>
        /// Public, so code outside the control can fill and read these lists; this class itself
        /// never adds items to any of them.
        /// </summary>
        public System.Windows.Forms.ComboBox cbxToMeasure;
        public System.Windows.Forms.ComboBox cbxFromMeasure;
        public System.Windows.Forms.ComboBox cbxFromRouteId;
        private System.Windows.Forms.Label lblToMeasure;
        private System.Windows.Forms.Label lblFromMeasure;
        private System.Windows.Forms.Label lblFromRouteID;
        protected System.Windows.Forms.GroupBox grpEvent;
        public System.Windows.Forms.ComboBox cbxToRouteId;
        public System.Windows.Forms.ComboBox cbxType;

        private System.ComponentModel.IContainer components = null;

        #region Constructors

        /// <summary>
        /// cbxToRouteId and cbxType are hidden right after layout, so only the from route ID, from
        /// measure and to measure lists show. UpdateControl still changes cbxToRouteId's Enabled
        /// state, but never its visibility.
        /// </summary>
        public RevEventPropertiesControl()
        {
            InitializeComponent();
            cbxToRouteId.Hide();
            cbxType.Hide();
        }

        #endregion

        #region IRevEventPropertiesControl Members

        public string GroupBoxTitle
        {
            get
            {
                return grpEvent.Text;
            }
            set
            {
                grpEvent.Text = value;
            }
        }

        public string LabelForFromRouteId
        {
            get
            {
                return lblFromRouteID.Text;
            }
            set
            {
                lblFromRouteID.Text = value;
            }

        }

        public string LabelForFromMeasure
        {
            get
            {
                return lblFromMeasure.Text;
            }
            set
            {
                lblFromMeasure.Text = value;
            }

        }

        public string LabelForToMeasure
        {
            get
            {
                return lblToMeasure.Text;
            }
            set
            {
                lblToMeasure.Text = value;
            }

        }



        #endregion

        #region IRevResourceControl Members

        /// <summary>
        /// Accepts the application and the filter but keeps neither; SetResource ignores its
        /// argument and GetResource always returns null.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.IApplication ipApp, ESRI.Reviewer.Desktop.IResourceControlFilter ipResourceControlFilter)
        {
        }

        public void SetResource(ESRI.Production.Engine.IRevResource ipRevResource)
        {
        }

        public ESRI.Production.Engine.IRevResource GetResource()
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Equality is tested on the ToString text of the selected items, so two different objects
        /// with the same text count as a clash. Clearing the selection raises SelectedIndexChanged
        /// again, and the null check then ends that second call without a second dialog.
        /// </summary>
        private void cbxFromRouteId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFromRouteId.SelectedItem != null && cbxToRouteId.SelectedItem != null)
            {
                if (cbxFromRouteId.SelectedItem.ToString() == cbxToRouteId.SelectedItem.ToString())
                {
                    MessageBox.Show(ReviewerDesktopDotNet.SameRouteIDWithToRouteID_Warning, ReviewerDesktopDotNet.InvalidValueCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbxFromRouteId.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Same test from the to side: a matching from selection brings up the warning, and the to
        /// route ID selection is cleared.
        /// </summary>
        private void cbxToRouteId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFromRouteId.SelectedItem != null && cbxToRouteId.SelectedItem != null)
            {
                if (cbxToRouteId.SelectedItem.ToString() == cbxFromRouteId.SelectedItem.ToString())
                {
                    MessageBox.Show(ReviewerDesktopDotNet.SameRouteIDWithFromRouteID_Warning, ReviewerDesktopDotNet.InvalidValueCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbxToRouteId.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Rejects a from measure whose text equals the selected to measure, and clears the from
        /// measure.
        /// </summary>
        private void cbxFromMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFromMeasure.SelectedItem != null && cbxToMeasure.SelectedItem != null)
            {
                if (cbxFromMeasure.SelectedItem.ToString() == cbxToMeasure.SelectedItem.ToString())
                {
                    MessageBox.Show(ReviewerDesktopDotNet.SameMeasureWithToMeasure_Warning, ReviewerDesktopDotNet.InvalidValueCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbxFromMeasure.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Compares the two measure selections by text once both are set, and shows the
        /// from-measure warning when they match.
        /// </summary>
        private void cbxToMeasure_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFromMeasure.SelectedItem != null && cbxToMeasure.SelectedItem != null)
            {
                if (cbxToMeasure.SelectedItem.ToString() == cbxFromMeasure.SelectedItem.ToString())
                {
                    MessageBox.Show(ReviewerDesktopDotNet.SameMeasureWithFromMeasure_Warning, ReviewerDesktopDotNet.InvalidValueCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cbxFromMeasure.SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// The two checks are independent. A point type disables the to measure list, the to route
        /// ID list and the to measure label, and sets the point label text. A line type enables
        /// them again with the line label text. Any other string leaves the control as it was.
        /// </summary>
        public void UpdateControl(string strEventType)
        {
            //if "Point"
            if (strEventType == ReviewerDesktopDotNet.EventPointType)
            {
                cbxToMeasure.Enabled = false;
                cbxToRouteId.Enabled = false;
                lblToMeasure.Enabled = false;
                lblFromMeasure.Text = ReviewerDesktopDotNet.EventPointFromMeasureLabel;
                lblFromRouteID.Text = ReviewerDesktopDotNet.EventPointFromRouteIdLabel;
            }

            //if Line
            if (strEventType == ReviewerDesktopDotNet.EventLineType)
            {
                cbxToMeasure.Enabled = true;
                cbxToRouteId.Enabled = true;
                lblToMeasure.Enabled = true;
                lblFromMeasure.Text = ReviewerDesktopDotNet.EventLineFromMeasureLabel;
                lblFromRouteID.Text = ReviewerDesktopDotNet.EventLineFromRouteIdLabel;
            }


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when called from Dispose, then lets the base class
            // release the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Positions and texts come from the control's resources through ApplyResources. The four
        /// selection handlers are wired here, while cbxType gets no handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevEventPropertiesControl));
            this.grpEvent = new System.Windows.Forms.GroupBox();
            this.cbxToMeasure = new System.Windows.Forms.ComboBox();
            this.cbxFromMeasure = new System.Windows.Forms.ComboBox();
            this.cbxToRouteId = new System.Windows.Forms.ComboBox();
            this.cbxFromRouteId = new System.Windows.Forms.ComboBox();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.lblToMeasure = new System.Windows.Forms.Label();
            this.lblFromMeasure = new System.Windows.Forms.Label();
            this.lblFromRouteID = new System.Windows.Forms.Label();
            this.grpEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEvent
            // 
            resources.ApplyResources(this.grpEvent, "grpEvent");
            this.grpEvent.Controls.Add(this.cbxToMeasure);
            this.grpEvent.Controls.Add(this.cbxFromMeasure);
            this.grpEvent.Controls.Add(this.cbxToRouteId);
            this.grpEvent.Controls.Add(this.cbxFromRouteId);
            this.grpEvent.Controls.Add(this.cbxType);
            this.grpEvent.Controls.Add(this.lblToMeasure);
            this.grpEvent.Controls.Add(this.lblFromMeasure);
            this.grpEvent.Controls.Add(this.lblFromRouteID);
            this.grpEvent.Name = "grpEvent";
            this.grpEvent.TabStop = false;
            // 
            // cbxToMeasure
            // 
            this.cbxToMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.cbxToMeasure, "cbxToMeasure");
            this.cbxToMeasure.Name = "cbxToMeasure";
            this.cbxToMeasure.SelectedIndexChanged += new System.EventHandler(this.cbxToMeasure_SelectedIndexChanged);
            // 
            // cbxFromMeasure
            // 
            this.cbxFromMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromMeasure.FormattingEnabled = true;
            resources.ApplyResources(this.cbxFromMeasure, "cbxFromMeasure");
            this.cbxFromMeasure.Name = "cbxFromMeasure";
            this.cbxFromMeasure.SelectedIndexChanged += new System.EventHandler(this.cbxFromMeasure_SelectedIndexChanged);
            // 
            // cbxToRouteId
            // 
            this.cbxToRouteId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToRouteId.FormattingEnabled = true;
            resources.ApplyResources(this.cbxToRouteId, "cbxToRouteId");
            this.cbxToRouteId.Name = "cbxToRouteId";
            this.cbxToRouteId.SelectedIndexChanged += new System.EventHandler(this.cbxToRouteId_SelectedIndexChanged);
            // 
            // cbxFromRouteId
            // 
            this.cbxFromRouteId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromRouteId.FormattingEnabled = true;
            resources.ApplyResources(this.cbxFromRouteId, "cbxFromRouteId");
            this.cbxFromRouteId.Name = "cbxFromRouteId";
            this.cbxFromRouteId.SelectedIndexChanged += new System.EventHandler(this.cbxFromRouteId_SelectedIndexChanged);
            // 
            // cbxType
            // 
            this.cbxType.BackColor = System.Drawing.SystemColors.Window;
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.FormattingEnabled = true;
            resources.ApplyResources(this.cbxType, "cbxType");
            this.cbxType.Name = "cbxType";
            // 
            // lblToMeasure
            // 
            resources.ApplyResources(this.lblToMeasure, "lblToMeasure");
            this.lblToMeasure.Name = "lblToMeasure";
            // 
            // lblFromMeasure
            // 
            resources.ApplyResources(this.lblFromMeasure, "lblFromMeasure");
            this.lblFromMeasure.Name = "lblFromMeasure";
            // 
            // lblFromRouteID
            // 
            resources.ApplyResources(this.lblFromRouteID, "lblFromRouteID");
            this.lblFromRouteID.Name = "lblFromRouteID";
            // 
            // RevEventPropertiesControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpEvent);
            this.Name = "RevEventPropertiesControl";
            resources.ApplyResources(this, "$this");
            this.grpEvent.ResumeLayout(false);
            this.grpEvent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
    //end class

}
//end namespace
