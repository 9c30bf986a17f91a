using System;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    partial class RevTopologyControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevTopologyControl));
            this.m_grpTopology = new System.Windows.Forms.GroupBox();
            this.m_chkIncludeExceptions = new System.Windows.Forms.CheckBox();
            this.m_chkValidateTopology = new System.Windows.Forms.CheckBox();
            this.m_uddbTopologies = new Infragistics.Win.Misc.UltraDropDownButton();
            this.m_uppcControlContainer = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.m_utTopologyTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.m_grpTopology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utTopologyTree)).BeginInit();
            this.SuspendLayout();
            // 
            // m_grpTopology
            // 
            this.m_grpTopology.Controls.Add(this.m_chkIncludeExceptions);
            this.m_grpTopology.Controls.Add(this.m_chkValidateTopology);
            this.m_grpTopology.Controls.Add(this.m_uddbTopologies);
            resources.ApplyResources(this.m_grpTopology, "m_grpTopology");
            this.m_grpTopology.Name = "m_grpTopology";
            this.m_grpTopology.TabStop = false;
            // 
            // m_chkIncludeExceptions
            // 
            resources.ApplyResources(this.m_chkIncludeExceptions, "m_chkIncludeExceptions");
            this.m_chkIncludeExceptions.Name = "m_chkIncludeExceptions";
            this.m_chkIncludeExceptions.UseVisualStyleBackColor = true;
            // 
            // m_chkValidateTopology
            // 
            resources.ApplyResources(this.m_chkValidateTopology, "m_chkValidateTopology");
            this.m_chkValidateTopology.Name = "m_chkValidateTopology";
            this.m_chkValidateTopology.UseVisualStyleBackColor = true;
            // 
            // m_uddbTopologies
            // 
            resources.ApplyResources(this.m_uddbTopologies, "m_uddbTopologies");
            this.m_uddbTopologies.Name = "m_uddbTopologies";
            // 
            // m_uddbTopologies.Panel & Appearance
            // 
            this.m_uddbTopologies.PopupItemKey = "m_utTopologyTree";
            this.m_uddbTopologies.PopupItemProvider = this.m_uppcControlContainer;
            this.m_uddbTopologies.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.m_uddbTopologies.WrapText = false;
            this.m_uddbTopologies.Click += new System.EventHandler(this.m_uddbTopologies_Click);
            this.m_uddbTopologies.MouseLeave += new System.EventHandler(this.m_uddbTopologies_MouseLeave);
            this.m_uddbTopologies.MouseHover += new System.EventHandler(this.m_uddbTopologies_MouseHover);
            // 
            // m_uppcControlContainer
            // 
            this.m_uppcControlContainer.PopupControl = this.m_utTopologyTree;
            this.m_uppcControlContainer.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.m_uppcControlContainer.Opening += new System.ComponentModel.CancelEventHandler(this.m_uppcControlContainer_Opening);
            this.m_uppcControlContainer.Opened += new System.EventHandler(this.m_uppcControlContainer_Opened);
            this.m_uppcControlContainer.Closed += new System.EventHandler(this.m_uppcControlContainer_Closed);
            // 
            // m_utTopologyTree
            // 
            resources.ApplyResources(this.m_utTopologyTree, "m_utTopologyTree");
            this.m_utTopologyTree.Name = "m_utTopologyTree";
            this.m_utTopologyTree.ShowRootLines = false;
            this.m_utTopologyTree.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.m_utTopologyTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_utTopologyTree_KeyDown);
            this.m_utTopologyTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_utTopologyTree_MouseDown);
            this.m_utTopologyTree.MouseLeave += new System.EventHandler(this.m_utTopologyTree_MouseLeave);
            this.m_utTopologyTree.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_utTopologyTree_MouseMove);
            // 
            // RevTopologyControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.m_grpTopology);
            this.Name = "RevTopologyControl";
            resources.ApplyResources(this, "$this");
            this.m_grpTopology.ResumeLayout(false);
            this.m_grpTopology.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_utTopologyTree)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox m_grpTopology;
        private System.Windows.Forms.CheckBox m_chkIncludeExceptions;
        private System.Windows.Forms.CheckBox m_chkValidateTopology;
        private Infragistics.Win.Misc.UltraDropDownButton m_uddbTopologies;
        private Infragistics.Win.UltraWinTree.UltraTree m_utTopologyTree;
        private Infragistics.Win.Misc.UltraPopupControlContainer m_uppcControlContainer;
        private Infragistics.Win.ToolTip m_TreeNodeToolTip;
        private Infragistics.Win.ToolTip m_DropDownToolTip;
    }
}
