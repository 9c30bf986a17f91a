/*
 * Shows the properties of one product catalog entry in a property grid, with an OK button that
 * closes the dialog. Callers construct the dialog and then call Initialize with an entry.
 * Initialize chooses a wrapper type from the entry's level, loads the wrapper from the entry,
 * hands it to the grid and sets the caption to match. InitializeComponent builds the layout: a
 * split container whose first panel holds the grid and whose fixed second panel holds the button.
 */
using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.PropertyGrid;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.ArcMapUI;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// The fixed Guid gives the class a stable COM class id, and ClassInterfaceType.None means COM
    /// clients reach it only through interfaces it implements.
    /// </summary>
    [ComVisible(true)]
    [Guid("F3336889-75A1-471d-9B1F-2CFD1D93BE91")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PCatInfoDialog : BaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Initialize casts this grid to PropertyGrid to assign the object whose properties are
        /// shown.
        /// </summary>
        ESRI.Production.Desktop.PLTSPropertyGrid m_oPropertyGrid;
        private System.Windows.Forms.SplitContainer m_oAllSplitContainer;
        private System.Windows.Forms.Button m_oOKButton;

        public PCatInfoDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Any exception raised here is reported through ExceptionHandler and is not rethrown, so
        /// the dialog keeps whatever grid selection and caption were set before the failure.
        /// </summary>
        public void Initialize(IPCatEntry ipEntry)
        {
            try
            {
                // This default caption stays when the entry is null or its level matches no case,
                // which gives "Product Catalog Entry Properties".
                this.Text = "Product Catalog Entry";

                if (ipEntry != null)
                {
                  
                    // AOI, instance, product and solution wrappers are placed inside a
                    // DynamicWrapper before reaching the grid, while class and series wrappers are
                    // assigned directly. A level not listed here leaves the grid's selection
                    // unchanged.
                    switch (ipEntry.PCatID.EntryLevel)
                    {
                        case pcatEntryLevel.PCATENTRY_AOI:
                            ProductCatalogAOIWrapper pAOI = new ProductCatalogAOIWrapper();
                            pAOI.Initialize(ipEntry);
                            (this.m_oPropertyGrid as PropertyGrid).SelectedObject = new DynamicWrapper(pAOI, true);
                            this.Text = "AOI";
                            break;
                        case pcatEntryLevel.PCATENTRY_CLASS:
                            ProductCatalogClassWrapper pClass = new ProductCatalogClassWrapper(true);
                            pClass.Initialize(ipEntry);
                            (this.m_oPropertyGrid as PropertyGrid).SelectedObject = pClass;
                            this.Text = "Class";
                            break;
                        case pcatEntryLevel.PCATENTRY_INSTANCE:
                            ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogInstanceWrapper pInstance = new ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogInstanceWrapper();

                            pInstance.Initialize(ipEntry);
                            (this.m_oPropertyGrid as PropertyGrid).SelectedObject = new DynamicWrapper(pInstance, true);
                            this.Text = "Instance";
                            break;
                        case pcatEntryLevel.PCATENTRY_PRODUCT:
                            ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogProductWrapper pProduct = new ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogProductWrapper(true);

                            pProduct.Initialize(ipEntry);
                            (this.m_oPropertyGrid as PropertyGrid).SelectedObject = new DynamicWrapper(pProduct, true);
                            this.Text = "Product";
                            break;
                        case pcatEntryLevel.PCATENTRY_SERIES:
                            ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogSeriesWrapper pSeries = new ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogSeriesWrapper();
                            pSeries.Initialize(ipEntry);
                            (this.m_oPropertyGrid as PropertyGrid).SelectedObject = pSeries;
                            this.Text = "Series";
                            break;
                        case pcatEntryLevel.PCATENTRY_SOLUTION:
                            ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogSolutionWrapper pSolution = new ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat.ProductCatalogSolutionWrapper();
                            pSolution.Initialize(ipEntry);
                            (this.m_oPropertyGrid as PropertyGrid).SelectedObject = new DynamicWrapper(pSolution, true);
                            this.Text = "Solution";
                            break;
                    }
                }
                // The suffix is added once, after the switch, so an entry at class level gives the
                // caption "Class Properties".
                this.Text = this.Text + " Properties";
            }
            catch (Exception ex)
            {
                // The namespace of the dialog's type is passed along with the exception. If the
                // failure happens before this step, the caption never gets its " Properties"
                // suffix.
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Closes the dialog and sets no other state.
        /// </summary>
        private void m_oOKButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when called through Dispose, not during
            // finalization. The base class is disposed in both cases.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCatInfoDialog));
            this.m_oAllSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oPropertyGrid = new ESRI.Production.Desktop.PLTSPropertyGrid();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oAllSplitContainer.Panel1.SuspendLayout();
            this.m_oAllSplitContainer.Panel2.SuspendLayout();
            this.m_oAllSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oAllSplitContainer
            // 
            resources.ApplyResources(this.m_oAllSplitContainer, "m_oAllSplitContainer");
            this.m_oAllSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oAllSplitContainer.Name = "m_oAllSplitContainer";
            // 
            // m_oAllSplitContainer.Panel1
            // 
            this.m_oAllSplitContainer.Panel1.Controls.Add(this.m_oPropertyGrid);
            // 
            // m_oAllSplitContainer.Panel2
            // 
            this.m_oAllSplitContainer.Panel2.Controls.Add(this.m_oOKButton);
            // 
            // m_oPropertyGrid
            // 
            resources.ApplyResources(this.m_oPropertyGrid, "m_oPropertyGrid");
            this.m_oPropertyGrid.Name = "m_oPropertyGrid";
            // 
            // m_oOKButton
            // 
            resources.ApplyResources(this.m_oOKButton, "m_oOKButton");
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // PCatInfoDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oAllSplitContainer);
            this.DialogText = "Product Catalog Entry Properties";
            this.Name = "PCatInfoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.m_oAllSplitContainer.Panel1.ResumeLayout(false);
            this.m_oAllSplitContainer.Panel2.ResumeLayout(false);
            this.m_oAllSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
