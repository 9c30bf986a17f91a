/*
 * Shows, in a tree, the product catalog entries that are linked to one CKB file. Initialize picks
 * the product environment and the CKB file out of the object set it receives, then calls SetupUI.
 * SetupUI asks the PCatEnvironment component's relationship manager for that file's relationships
 * and adds one top-level node per entry, choosing the node class by the entry's level. Hovering
 * over a node's text shows a tooltip with the entry's name, alias, description and path. SetupUI
 * relies on both fields having been set by Initialize.
 */
using System;
using Point = System.Drawing.Point;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Desktop;
using ESRI.Production.Engine;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using Infragistics.Win;

namespace ESRI.PLTS.Framework.PropertyPages
{
    #region class PCatEntryFileLinkPropertyPageForm

    /// <summary>
    /// The Guid attribute gives this property page form a fixed identity for COM interop.
    /// </summary>
    [System.Runtime.InteropServices.Guid("AF46A90A-F479-4b9e-87E2-84589FDBBA4E")]
    public class PCatEntryFileLinkPropertyPageForm : ESRI.Production.Desktop.BaseVerifyMultiItemPropertyPageForm
    {
        #region Member Variables

        /// <summary>
        /// Taken from the set passed to Initialize. SetupUI looks up the PCatEnvironment component
        /// through it, and the model-level node constructors receive it cast to IProductLibrary.
        /// </summary>
        private ESRI.Production.Engine.IProductEnvironment m_ipProductEnvironment = null;
        /// <summary>
        /// The file whose linked entries are listed; while it is null, SetupUI leaves the tree
        /// untouched.
        /// </summary>
        private ESRI.Production.Engine.ICKBFile m_ipCKBFile = null;

        /// <summary>
        /// Owns designer components such as the tooltip manager, and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds one top-level node per linked entry; its MouseEnterElement handler is wired in
        /// InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree m_oTreeView;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager m_oUltraToolTipManager;

        #endregion

        #region Constructor

        public PCatEntryFileLinkPropertyPageForm()
        {
            // The font is assigned after InitializeComponent, so it replaces any font the designer
            // code applied to the tree.
            InitializeComponent();

            // Define default font for the TreeView
            m_oTreeView.Font = System.Drawing.SystemFonts.IconTitleFont;
        }

        #endregion

        #region Interface methods implementation

        /// <summary>
        /// If the set holds several objects of the same type, the last one read wins, and objects
        /// of other types are ignored. A null set does nothing and the UI is not built. Fields are
        /// never cleared, so a reused form keeps an earlier object when the new set lacks that
        /// type.
        /// </summary>
        public override void Initialize(ESRI.ArcGIS.esriSystem.ISet ipObjects)
        {
            try
            {
                // Reset the list of objects(in case the same classobject is reused)
                if (ipObjects != null)
                {
                    // Rewinds the enumerator so the scan starts at the first item even if the set
                    // was already read elsewhere.
                    ipObjects.Reset();
                    object ipObject = null;
                    while ((ipObject = ipObjects.Next()) != null)
                    {
                        if (ipObject is ESRI.Production.Engine.IProductEnvironment)
                        {
                            m_ipProductEnvironment = ipObject as ESRI.Production.Engine.IProductEnvironment;
                        }
                        else if (ipObject is ESRI.Production.Engine.ICKBFile)
                        {
                            m_ipCKBFile = ipObject as ESRI.Production.Engine.ICKBFile;
                        }
                    }
                    SetupUI();
                }
            }
            catch (System.Exception)
            {
                // Rethrows unchanged, so the caller sees the original exception and stack.
                throw;
            }

        }

        #endregion

        #region Form Events and Methods
        /// <summary>
        /// Rebuilds the tree from the relationships of m_ipCKBFile; nothing here expands or adds
        /// child nodes.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                if (m_ipCKBFile != null)
                {
                    // Clearing first stops duplicate nodes from appearing when Initialize runs
                    // again on the same form.
                    m_oTreeView.Nodes.Clear();

                    // If the named component is missing or is not an IPCatEnvironment, the cast
                    // gives null and the next line throws; the catch below then reports it.
                    ESRI.Production.Engine.IPCatEnvironment ipPCatEnvironment = m_ipProductEnvironment.FindComponentByName("PCatEnvironment") as ESRI.Production.Engine.IPCatEnvironment;
                    ESRI.Production.Engine.IPCatEntryFileRelationshipManager ipManager = ipPCatEnvironment.PCatEntryFileRelationshipManager;

                    ESRI.Production.Engine.IPCatEntryFileRelationshipCollection ipCollection = ipManager.GetRelationshipsByCKBFile(m_ipCKBFile);
                    if (ipCollection != null)
                    {
                        ESRI.Production.Engine.IPCatEntryFileRelationship ipRelationship = null;
                        // Items are indexed from 0 to Count - 1; a collection with a count of zero
                        // adds nothing.
                        for (int i = 0; i < ipCollection.Count; i++)
                        {
                            ipRelationship = ipCollection.Item(i);
                            if (ipRelationship != null)
                            {
                                ESRI.Production.Engine.IPCatEntry ipEntry = ipRelationship.Entry as ESRI.Production.Engine.IPCatEntry;
                                if (ipEntry != null)
                                {
                                    Production.Desktop.BasePCatTreeNode ipNode = null;
                                    // Maps each entry level to its node class. A level not listed
                                    // here leaves ipNode null, so that entry is skipped. The two
                                    // model levels also take the environment as a product library.
                                    switch (ipEntry.PCatID.EntryLevel)
                                    {
                                        case pcatEntryLevel.ple_AOI:
                                            ipNode = new ESRI.Production.Desktop.PCatAOITreeNode(ipEntry as ESRI.Production.Engine.IPCatAOI);
                                            break;
                                        case pcatEntryLevel.ple_Class:
                                            ipNode = new ESRI.Production.Desktop.PCatClassTreeNode(ipEntry as ESRI.Production.Engine.IPCatClass);
                                            break;
                                        case pcatEntryLevel.ple_Instance:
                                            ipNode = new ESRI.Production.Desktop.PCatInstanceTreeNode(ipEntry as ESRI.Production.Engine.IPCatInstance);
                                            break;
                                        case pcatEntryLevel.ple_Product:
                                            ipNode = new ESRI.Production.Desktop.PCatProductTreeNode(ipEntry as ESRI.Production.Engine.IPCatProduct);
                                            break;
                                        case pcatEntryLevel.ple_Series:
                                            ipNode = new ESRI.Production.Desktop.PCatSeriesTreeNode(ipEntry as ESRI.Production.Engine.IPCatSeries);
                                            break;
                                        case pcatEntryLevel.ple_Solution:
                                            ipNode = new ESRI.Production.Desktop.PCatSolutionTreeNode(ipEntry as ESRI.Production.Engine.IPCatSolution);
                                            break;
                                        case pcatEntryLevel.ple_Model:
                                            ipNode = new ESRI.Production.Desktop.PNDataModelNode(ipEntry as ESRI.Production.Engine.ICKBModel, m_ipProductEnvironment as ESRI.Production.Engine.IProductLibrary);
                                            break;
                                        case pcatEntryLevel.ple_ModelVersion:
                                            ipNode = new ESRI.Production.Desktop.PNDataModelVersionNode(ipEntry as ESRI.Production.Engine.ICKBModelVersion, m_ipProductEnvironment as ESRI.Production.Engine.IProductLibrary);
                                            break;
                                    }
                                    if (ipNode != null)
                                    {
                                        ipNode.Override.ReserveCheckBoxSpace = DefaultableBoolean.True;
                                        m_oTreeView.Nodes.Add(ipNode);
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (System.Exception ee)
            {
                // Errors are passed to the shared handler with this namespace. Nodes added before
                // the failure stay in the tree.
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ee);
            }
        }
        /// <summary>
        /// Builds the tooltip each time the mouse enters a UI element of the tree. Non-text
        /// elements hide the tooltip instead.
        /// </summary>
        private void m_oTreeView_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            try
            {
                // ensure it is Node text
                if (e.Element is Infragistics.Win.UltraWinTree.NodeTextUIElement)
                {
                    // The top-left corner of the text element's rectangle is used to find the node
                    // that owns that text.
                    Point ptParentNode = new Point(e.Element.Rect.X, e.Element.Rect.Y);
                    UltraTreeNode oNode = m_oTreeView.GetNodeFromPoint(ptParentNode);
                    if (oNode != null)
                    {
                        // Every node in the tree comes from SetupUI, whose node variable is typed
                        // BasePCatTreeNode, so this cast yields an entry.
                        ESRI.Production.Engine.IPCatEntry ipEntry = (oNode as ESRI.Production.Desktop.BasePCatTreeNode).Entry;

                        // show tooltip
                        string strToolTipText = "Name: " + ipEntry.Name;
                        // Each field starts a new line. An entry named A with alias B, for
                        // example, gives "Name: A" followed by "Alias: B" and then the description
                        // and path lines.
                        strToolTipText += "\nAlias: " + ipEntry.Alias;
                        strToolTipText += "\nDescription: " + ipEntry.Description;
                        strToolTipText += "\nPath: " + ipEntry.PCatID.Path;

                        // Uses the default image and an empty title, so only the four-line text is
                        // shown.
                        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo oToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo(strToolTipText, Infragistics.Win.ToolTipImage.Default, "", DefaultableBoolean.True);
                        // The tooltip is attached to the whole tree and replaced on each hover, so
                        // it always describes the node last entered.
                        m_oUltraToolTipManager.SetUltraToolTip(m_oTreeView, oToolTipInfo);
                        m_oUltraToolTipManager.ShowToolTip(m_oTreeView);
                    }
                }
                else
                {
                    // Hide tooltip when not hovering on any entry
                    m_oUltraToolTipManager.HideToolTip();
                }
            }
            catch (System.Exception ee)
            {
                // Display errors are reported rather than thrown, so mouse movement never
                // propagates an exception.
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ee);
            }
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Only on an explicit dispose are the container's components released; the base class
            // then disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end. The
        /// tooltip's AutoPopDelay of 3000 ms hides it after three seconds.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCatEntryFileLinkPropertyPageForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_oTreeView = new Infragistics.Win.UltraWinTree.UltraTree();
            this.m_oUltraToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oTreeView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_oTreeView);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // m_oTreeView
            // 
            this.m_oTreeView.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            resources.ApplyResources(this.m_oTreeView, "m_oTreeView");
            this.m_oTreeView.Name = "m_oTreeView";
            this.m_oTreeView.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
            this.m_oTreeView.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.m_oTreeView_MouseEnterElement);
            // 
            // m_oUltraToolTipManager
            // 
            this.m_oUltraToolTipManager.AutoPopDelay = 3000;
            this.m_oUltraToolTipManager.ContainingControl = this;
            this.m_oUltraToolTipManager.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Standard;
            // 
            // PCatEntryFileLinkPropertyPageForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "PCatEntryFileLinkPropertyPageForm";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oTreeView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
