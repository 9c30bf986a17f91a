namespace ESRI.Reviewer.Desktop
{
    partial class ReviewerMiniBrowserDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReviewerMiniBrowserDialog));
            this.grpCounter = new System.Windows.Forms.GroupBox();
            this.lblOf = new System.Windows.Forms.Label();
            this.txtTotalErrors = new System.Windows.Forms.TextBox();
            this.txtCurError = new System.Windows.Forms.TextBox();
            this.grpTools = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnWriteAll = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFirst = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnCommit = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnFlash = new System.Windows.Forms.Button();
            this.rbShowMode2 = new System.Windows.Forms.RadioButton();
            this.rbShowMode1 = new System.Windows.Forms.RadioButton();
            this.grpDescription = new System.Windows.Forms.GroupBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkBrowseMode = new System.Windows.Forms.CheckBox();
            this.grpBrowseByPart = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.textTotalPart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textCurrPart = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnFirstPart = new System.Windows.Forms.Button();
            this.btnPrevPart = new System.Windows.Forms.Button();
            this.btnNextPart = new System.Windows.Forms.Button();
            this.btnLastPart = new System.Windows.Forms.Button();
            this.grpLayer = new System.Windows.Forms.GroupBox();
            this.txtLayer = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mainPanel = new System.Windows.Forms.Panel();
            this.grpCounter.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDescription.SuspendLayout();
            this.grpBrowseByPart.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.grpLayer.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCounter
            // 
            resources.ApplyResources(this.grpCounter, "grpCounter");
            this.grpCounter.Controls.Add(this.lblOf);
            this.grpCounter.Controls.Add(this.txtTotalErrors);
            this.grpCounter.Controls.Add(this.txtCurError);
            this.grpCounter.Name = "grpCounter";
            this.grpCounter.TabStop = false;
            // 
            // lblOf
            // 
            resources.ApplyResources(this.lblOf, "lblOf");
            this.lblOf.Name = "lblOf";
            // 
            // txtTotalErrors
            // 
            resources.ApplyResources(this.txtTotalErrors, "txtTotalErrors");
            this.txtTotalErrors.Name = "txtTotalErrors";
            this.txtTotalErrors.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtTotalErrors, resources.GetString("txtTotalErrors.ToolTip"));
            // 
            // txtCurError
            // 
            resources.ApplyResources(this.txtCurError, "txtCurError");
            this.txtCurError.Name = "txtCurError";
            this.txtCurError.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtCurError, resources.GetString("txtCurError.ToolTip"));
            // 
            // grpTools
            // 
            resources.ApplyResources(this.grpTools, "grpTools");
            this.grpTools.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpTools.Name = "grpTools";
            this.grpTools.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.btnSelectAll, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnClearAll, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnRefresh, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.toolTip1.SetToolTip(this.btnSelectAll, resources.GetString("btnSelectAll.ToolTip"));
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.toolTip1.SetToolTip(this.btnClearAll, resources.GetString("btnClearAll.ToolTip"));
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnWriteAll, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnWriteAll
            // 
            resources.ApplyResources(this.btnWriteAll, "btnWriteAll");
            this.btnWriteAll.Name = "btnWriteAll";
            this.toolTip1.SetToolTip(this.btnWriteAll, resources.GetString("btnWriteAll.ToolTip"));
            this.btnWriteAll.Click += new System.EventHandler(this.btnWriteAll_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnFirst, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPrev, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLast, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCommit, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnNext, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnFirst
            // 
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.Name = "btnFirst";
            this.toolTip1.SetToolTip(this.btnFirst, resources.GetString("btnFirst.ToolTip"));
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.toolTip1.SetToolTip(this.btnPrev, resources.GetString("btnPrev.ToolTip"));
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnLast
            // 
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            this.toolTip1.SetToolTip(this.btnLast, resources.GetString("btnLast.ToolTip"));
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnCommit
            // 
            resources.ApplyResources(this.btnCommit, "btnCommit");
            this.btnCommit.Name = "btnCommit";
            this.toolTip1.SetToolTip(this.btnCommit, resources.GetString("btnCommit.ToolTip"));
            this.btnCommit.Click += new System.EventHandler(this.btnCommit_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.toolTip1.SetToolTip(this.btnNext, resources.GetString("btnNext.ToolTip"));
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnFlash
            // 
            resources.ApplyResources(this.btnFlash, "btnFlash");
            this.btnFlash.Name = "btnFlash";
            this.toolTip1.SetToolTip(this.btnFlash, resources.GetString("btnFlash.ToolTip"));
            this.btnFlash.Click += new System.EventHandler(this.btnFlash_Click);
            // 
            // rbShowMode2
            // 
            resources.ApplyResources(this.rbShowMode2, "rbShowMode2");
            this.rbShowMode2.Name = "rbShowMode2";
            this.rbShowMode2.TabStop = true;
            this.rbShowMode2.UseVisualStyleBackColor = true;
            // 
            // rbShowMode1
            // 
            resources.ApplyResources(this.rbShowMode1, "rbShowMode1");
            this.rbShowMode1.Name = "rbShowMode1";
            this.rbShowMode1.TabStop = true;
            this.rbShowMode1.UseVisualStyleBackColor = true;
            // 
            // grpDescription
            // 
            resources.ApplyResources(this.grpDescription, "grpDescription");
            this.grpDescription.Controls.Add(this.txtDescription);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.TabStop = false;
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            // 
            // chkBrowseMode
            // 
            resources.ApplyResources(this.chkBrowseMode, "chkBrowseMode");
            this.chkBrowseMode.Name = "chkBrowseMode";
            this.toolTip1.SetToolTip(this.chkBrowseMode, resources.GetString("chkBrowseMode.ToolTip"));
            this.chkBrowseMode.UseVisualStyleBackColor = true;
            this.chkBrowseMode.CheckedChanged += new System.EventHandler(this.chkBrowseMode_CheckedChanged);
            // 
            // grpBrowseByPart
            // 
            resources.ApplyResources(this.grpBrowseByPart, "grpBrowseByPart");
            this.grpBrowseByPart.Controls.Add(this.tableLayoutPanel4);
            this.grpBrowseByPart.Name = "grpBrowseByPart";
            this.grpBrowseByPart.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.textTotalPart, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.textCurrPart, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // textTotalPart
            // 
            resources.ApplyResources(this.textTotalPart, "textTotalPart");
            this.textTotalPart.Name = "textTotalPart";
            this.textTotalPart.ReadOnly = true;
            this.toolTip1.SetToolTip(this.textTotalPart, resources.GetString("textTotalPart.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textCurrPart
            // 
            resources.ApplyResources(this.textCurrPart, "textCurrPart");
            this.textCurrPart.Name = "textCurrPart";
            this.textCurrPart.ReadOnly = true;
            this.toolTip1.SetToolTip(this.textCurrPart, resources.GetString("textCurrPart.ToolTip"));
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.btnFirstPart, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnPrevPart, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnNextPart, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnLastPart, 3, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // btnFirstPart
            // 
            resources.ApplyResources(this.btnFirstPart, "btnFirstPart");
            this.btnFirstPart.Name = "btnFirstPart";
            this.toolTip1.SetToolTip(this.btnFirstPart, resources.GetString("btnFirstPart.ToolTip"));
            this.btnFirstPart.Click += new System.EventHandler(this.btnFirstPart_Click);
            // 
            // btnPrevPart
            // 
            resources.ApplyResources(this.btnPrevPart, "btnPrevPart");
            this.btnPrevPart.Name = "btnPrevPart";
            this.toolTip1.SetToolTip(this.btnPrevPart, resources.GetString("btnPrevPart.ToolTip"));
            this.btnPrevPart.Click += new System.EventHandler(this.btnPrevPart_Click);
            // 
            // btnNextPart
            // 
            resources.ApplyResources(this.btnNextPart, "btnNextPart");
            this.btnNextPart.Name = "btnNextPart";
            this.toolTip1.SetToolTip(this.btnNextPart, resources.GetString("btnNextPart.ToolTip"));
            this.btnNextPart.Click += new System.EventHandler(this.btnNextPart_Click);
            // 
            // btnLastPart
            // 
            resources.ApplyResources(this.btnLastPart, "btnLastPart");
            this.btnLastPart.Name = "btnLastPart";
            this.toolTip1.SetToolTip(this.btnLastPart, resources.GetString("btnLastPart.ToolTip"));
            this.btnLastPart.Click += new System.EventHandler(this.btnLastPart_Click);
            // 
            // grpLayer
            // 
            resources.ApplyResources(this.grpLayer, "grpLayer");
            this.grpLayer.Controls.Add(this.txtLayer);
            this.grpLayer.Name = "grpLayer";
            this.grpLayer.TabStop = false;
            // 
            // txtLayer
            // 
            resources.ApplyResources(this.txtLayer, "txtLayer");
            this.txtLayer.Name = "txtLayer";
            this.txtLayer.ReadOnly = true;
            this.toolTip1.SetToolTip(this.txtLayer, resources.GetString("txtLayer.ToolTip"));
            // 
            // mainPanel
            // 
            resources.ApplyResources(this.mainPanel, "mainPanel");
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.grpDescription);
            this.mainPanel.Controls.Add(this.tableLayoutPanel3);
            this.mainPanel.Controls.Add(this.btnFlash);
            this.mainPanel.Controls.Add(this.chkBrowseMode);
            this.mainPanel.Controls.Add(this.tableLayoutPanel2);
            this.mainPanel.Controls.Add(this.grpBrowseByPart);
            this.mainPanel.Controls.Add(this.rbShowMode2);
            this.mainPanel.Controls.Add(this.grpLayer);
            this.mainPanel.Controls.Add(this.rbShowMode1);
            this.mainPanel.Controls.Add(this.grpCounter);
            this.mainPanel.Controls.Add(this.grpTools);
            this.mainPanel.Name = "mainPanel";
            // 
            // ReviewerMiniBrowserDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.mainPanel);
            this.DialogText = this.Text;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReviewerMiniBrowserDialog";
            this.grpCounter.ResumeLayout(false);
            this.grpCounter.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpDescription.ResumeLayout(false);
            this.grpDescription.PerformLayout();
            this.grpBrowseByPart.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.grpLayer.ResumeLayout(false);
            this.grpLayer.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCounter;
        private System.Windows.Forms.GroupBox grpTools;
        private System.Windows.Forms.TextBox txtCurError;
        private System.Windows.Forms.TextBox txtTotalErrors;
        private System.Windows.Forms.Label lblOf;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Button btnCommit;
        private System.Windows.Forms.GroupBox grpLayer;
        private System.Windows.Forms.TextBox txtLayer;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.GroupBox grpBrowseByPart;
        private System.Windows.Forms.Button btnNextPart;
        private System.Windows.Forms.Button btnPrevPart;
        private System.Windows.Forms.Button btnLastPart;
        private System.Windows.Forms.Button btnWriteAll;
        private System.Windows.Forms.CheckBox chkBrowseMode;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textTotalPart;
        private System.Windows.Forms.TextBox textCurrPart;
        private System.Windows.Forms.GroupBox grpDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.RadioButton rbShowMode2;
        private System.Windows.Forms.RadioButton rbShowMode1;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnFlash;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnFirstPart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel mainPanel;
    }
}
