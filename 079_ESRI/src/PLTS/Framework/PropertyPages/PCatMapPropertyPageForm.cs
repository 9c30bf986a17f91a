/*
 * A map property page that links a map to one feature-level product catalog instance, working
 * through the Product Catalog Info extension. Initialize builds the catalog tree, reads the map's
 * current instance from the extension and marks its node in dark gray. The Set and Clear buttons
 * change the pending instance and that highlight, and mark the page dirty. Apply writes the
 * pending instance back to the extension for the map and marks the page clean.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Desktop;
using ESRI.PLTS.Framework.Dialogs;
using ESRI.Production.Engine;

namespace ESRI.PLTS.Framework.PropertyPages
{
    /// <summary>
    /// Summary description for PCatMapPropertyPageForm.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E3261312-2637-4c2a-831C-41C5D19C303B"), System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PCatMapPropertyPageForm : BasePropertyPageForm
    {
        /// <summary>
        /// Found by name in the constructor; when it is null, Initialize and Apply leave the map
        /// untouched.
        /// </summary>
        private PCatInfoExtension m_oPCatInfoExtension;
        /// <summary>
        /// Node currently drawn in dark gray as the pending choice; it is reset to black whenever
        /// the choice moves or is cleared.
        /// </summary>
        private BasePCatTreeNode m_oSelectedNode;
        /// <summary>
        /// Instance that Apply will store for the map; null means the map's association is cleared.
        /// </summary>
        private IPCatInstance m_ipSavedInstance;
        private PCatInfoDialog m_oPCatInfoDialog;

        #region Class Constructor

        public PCatMapPropertyPageForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            try
            {
                m_oSelectedNode = null;
                m_oPCatInfoDialog = new PCatInfoDialog();
                // Without a running application the extension stays null and the page acts as a
                // no-op.
                if (ESRI.Production.Desktop.ArcApplication.Application != null)
                    m_oPCatInfoExtension = ESRI.Production.Desktop.ArcApplication.Application.FindExtensionByName("Product Catalog Info Extension") as PCatInfoExtension;
            }
            catch (System.Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        #endregion

        #region Class Overrides

        public override void Initialize(object ipUnknown)
        {
            try
            {
                if (ipUnknown is IMap)
                {
                    IMap map = ipUnknown as IMap;
                    if (this.m_oPCatInfoExtension != null)
                    {
                        IProductLibrary productLibrary = CDBDesktopUtilities.GetProductLibrary();
                        // A product library with no workspace disables the whole page.
                        if (productLibrary.Workspace == null)
                            this.Enabled = false;
                        else
                        {
                            IPCatEntry productEntry = null;
                            IFrameworkExtension frameworkExtension = productLibrary.Extension;
                            if (frameworkExtension != null)
                            {
                                IProductionAppProperties appProperties = frameworkExtension.ApplicationProperties;
                                // The tree starts from the application's current product when one
                                // is set; otherwise productEntry stays null and is passed as such.
                                if (appProperties.CurrentProductID != null)
                                {
                                    IPCatEnvironment environment = productLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                                    productEntry = environment.GetPCatEntryById(appProperties.CurrentProductID);
                                }
                            }

                            // The tree shows option-button nodes and is given the feature entry
                            // level along with the product library.
                            this.m_oPCatTreeView.Initialize(productEntry, Infragistics.Win.UltraWinTree.NodeStyle.OptionButton, ESRI.Production.Engine.pcatEntryLevel.pcatFeature, productLibrary);


                            this.m_ipSavedInstance = m_oPCatInfoExtension.GetPCatInstance(map);
                            if (this.m_ipSavedInstance != null)
                            {
                                this.m_oPCatTreeView.NavigateTo(m_ipSavedInstance, false);
                                // Tree node keys are the string form of the instance ID's UID; if
                                // no node matches, nothing is highlighted, but the saved instance
                                // is kept.
                                Infragistics.Win.UltraWinTree.UltraTreeNode node = m_oPCatTreeView.GetNodeByKey(((ESRI.ArcGIS.esriSystem.IUID)this.m_ipSavedInstance.ID).Value.ToString());
                                if (node != null)
                                {
                                    this.m_oSelectedNode = node as BasePCatTreeNode;
                                    this.m_oSelectedNode.Override.NodeAppearance.ForeColor = Color.DarkGray;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        public override void Apply(object ipUnknown)
        {
            try
            {
                if (ipUnknown is IMap)
                {
                    IMap map = ipUnknown as IMap;
                    if (this.m_oPCatInfoExtension != null)
                    {
                        IPLTSSuppressEvents suppress = CDBDesktopUtilities.GetProductLibrary().FindComponentByName("PCatEnvironment") as IPLTSSuppressEvents;
                        // Events are turned back on for the PCatEnvironment component before the
                        // extension stores the map's instance.
                        suppress.SuppressEvents = false;
                        suppress = null;
                        m_oPCatInfoExtension.SetPCatInstance(this.m_ipSavedInstance, map);
                    }
                }
                // The page is marked clean even when ipUnknown is not a map or no extension was
                // found.
                this.SetClean();
            }
            catch (System.Exception e)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        #endregion
        
        #region Form event handlers

        private void m_oInfoButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Shows details for the tree's current selection, which may differ from the
                // dark-gray pending node.
                this.m_oPCatInfoDialog.Initialize(this.m_oPCatTreeView.SelectedNode.Entry);
                this.m_oPCatInfoDialog.ShowDialog();
            }
            catch (System.Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oSetButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.m_oSelectedNode != null)
                    this.m_oSelectedNode.Override.NodeAppearance.ForeColor = Color.Black;
                // If nothing is selected, the pending instance becomes null, the same as Clear. A
                // selected node whose entry is not an IPCatInstance also yields null.
                this.m_oSelectedNode = this.m_oPCatTreeView.SelectedNode;
                if (this.m_oSelectedNode != null)
                {
                    this.m_oSelectedNode.Override.NodeAppearance.ForeColor = Color.DarkGray;
                    this.m_ipSavedInstance = this.m_oSelectedNode.Entry as IPCatInstance;
                }
                else
                    this.m_ipSavedInstance = null;

                // Marking the page dirty lets the host call Apply later; nothing is written to the
                // map here.
                this.SetDirty();
            }
            catch (System.Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        private void m_oClearButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.m_oSelectedNode != null)
                    this.m_oSelectedNode.Override.NodeAppearance.ForeColor = Color.Black;
                this.m_oSelectedNode = null;

                this.m_ipSavedInstance = null;

                this.SetDirty();
            }
            catch (System.Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
            
        }

        private void m_oPCatTreeView_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            try
            {
                bool bEnable = false;
                // Set is enabled only when the first newly selected node has an entry at feature
                // level; any other node, or one without an entry, disables it.
                if (e.NewSelections[0] != null && (e.NewSelections[0] as BasePCatTreeNode).Entry != null &&
                        pcatEntryLevel.pcatFeature == (e.NewSelections[0] as BasePCatTreeNode).Entry.PCatID.EntryLevel)
                    bEnable = true;
                this.m_oSetButton.Enabled = bEnable;
            }
            catch (System.Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        #endregion

        #region Visual Studio Designer Stuff

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base Dispose runs whether or not disposing is true.
            base.Dispose( disposing );
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer m_oAllSplitContainer;
        private System.Windows.Forms.Label m_oHeaderLabel;
        private System.Windows.Forms.SplitContainer m_oTreeButtonsSplitContainer;
        /// <summary>
        /// Catalog tree whose AfterSelect handler enables the Set button.
        /// </summary>
        private ESRI.Production.Desktop.PCatTreeViewControl m_oPCatTreeView;
        private System.Windows.Forms.Button m_oInfoButton;
        private System.Windows.Forms.Button m_oSetButton;
        private System.Windows.Forms.Button m_oClearButton;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCatMapPropertyPageForm));
            this.m_oAllSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oHeaderLabel = new System.Windows.Forms.Label();
            this.m_oTreeButtonsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oPCatTreeView = new ESRI.Production.Desktop.PCatTreeViewControl();
            this.m_oInfoButton = new System.Windows.Forms.Button();
            this.m_oSetButton = new System.Windows.Forms.Button();
            this.m_oClearButton = new System.Windows.Forms.Button();
            this.m_oAllSplitContainer.Panel1.SuspendLayout();
            this.m_oAllSplitContainer.Panel2.SuspendLayout();
            this.m_oAllSplitContainer.SuspendLayout();
            this.m_oTreeButtonsSplitContainer.Panel1.SuspendLayout();
            this.m_oTreeButtonsSplitContainer.Panel2.SuspendLayout();
            this.m_oTreeButtonsSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oPCatTreeView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oAllSplitContainer
            // 
            resources.ApplyResources(this.m_oAllSplitContainer, "m_oAllSplitContainer");
            this.m_oAllSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_oAllSplitContainer.Name = "m_oAllSplitContainer";
            this.m_oAllSplitContainer.Panel1.Controls.Add(this.m_oHeaderLabel);
            this.m_oAllSplitContainer.Panel2.Controls.Add(this.m_oTreeButtonsSplitContainer);
            // 
            // m_oHeaderLabel
            // 
            resources.ApplyResources(this.m_oHeaderLabel, "m_oHeaderLabel");
            this.m_oHeaderLabel.Name = "m_oHeaderLabel";
            // 
            // m_oTreeButtonsSplitContainer
            // 
            resources.ApplyResources(this.m_oTreeButtonsSplitContainer, "m_oTreeButtonsSplitContainer");
            this.m_oTreeButtonsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oTreeButtonsSplitContainer.Name = "m_oTreeButtonsSplitContainer";
            this.m_oTreeButtonsSplitContainer.Panel1.Controls.Add(this.m_oPCatTreeView);
            resources.ApplyResources(this.m_oTreeButtonsSplitContainer.Panel1, "m_oTreeButtonsSplitContainer.Panel1");
            this.m_oTreeButtonsSplitContainer.Panel2.Controls.Add(this.m_oInfoButton);
            this.m_oTreeButtonsSplitContainer.Panel2.Controls.Add(this.m_oSetButton);
            this.m_oTreeButtonsSplitContainer.Panel2.Controls.Add(this.m_oClearButton);
            // 
            // m_oPCatTreeView
            // 
            this.m_oPCatTreeView.Ascending = true;
            this.m_oPCatTreeView.AutoCheck = false;
            this.m_oPCatTreeView.AutoExpand = false;
            this.m_oPCatTreeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            resources.ApplyResources(this.m_oPCatTreeView, "m_oPCatTreeView");
            this.m_oPCatTreeView.Name = "m_oPCatTreeView";
            this.m_oPCatTreeView.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.m_oPCatTreeView_AfterSelect);
            // 
            // m_oInfoButton
            // 
            resources.ApplyResources(this.m_oInfoButton, "m_oInfoButton");
            this.m_oInfoButton.Name = "m_oInfoButton";
            this.m_oInfoButton.UseVisualStyleBackColor = true;
            this.m_oInfoButton.Click += new System.EventHandler(this.m_oInfoButton_Click);
            // 
            // m_oSetButton
            // 
            resources.ApplyResources(this.m_oSetButton, "m_oSetButton");
            this.m_oSetButton.Name = "m_oSetButton";
            this.m_oSetButton.UseVisualStyleBackColor = true;
            this.m_oSetButton.Click += new System.EventHandler(this.m_oSetButton_Click);
            // 
            // m_oClearButton
            // 
            resources.ApplyResources(this.m_oClearButton, "m_oClearButton");
            this.m_oClearButton.Name = "m_oClearButton";
            this.m_oClearButton.UseVisualStyleBackColor = true;
            this.m_oClearButton.Click += new System.EventHandler(this.m_oClearButton_Click);
            // 
            // PCatMapPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.m_oAllSplitContainer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PCatMapPropertyPageForm";
            this.m_oAllSplitContainer.Panel1.ResumeLayout(false);
            this.m_oAllSplitContainer.Panel1.PerformLayout();
            this.m_oAllSplitContainer.Panel2.ResumeLayout(false);
            this.m_oAllSplitContainer.ResumeLayout(false);
            this.m_oTreeButtonsSplitContainer.Panel1.ResumeLayout(false);
            this.m_oTreeButtonsSplitContainer.Panel2.ResumeLayout(false);
            this.m_oTreeButtonsSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oPCatTreeView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    };
}
