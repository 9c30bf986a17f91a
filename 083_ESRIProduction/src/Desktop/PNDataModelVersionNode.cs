using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;
using ESRI.ArcGIS.SystemUI;
using System.Drawing;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Represents CKB Model version that stored in the Cartography data model geodatabase and stored as an XML entry within it
    /// </summary>
    [ComVisible(false)]
    class PNDataModelVersionNode : BasePCatTreeNode, IPNNodeStatus
    {
        private PCatTreeNodesCollection<BasePCatTreeNode> m_oTreeNodes;
        //this is the model version icon image
        private static Bitmap m_oDefaultBitmap;
        // add associated file checkout image
        private static Bitmap m_oAssociatedFileCheckedOutBitmap;
        /// <summary>
        /// Initializes a new instance of the PNDataModelVersionNode class.
        /// </summary>
        /// <param name="ipCKBModelVersion">An Implementation of ICKBModelVersion</param>
        /// <param name="ipProductLibrary">An Implementation of IProductLibrary (for enable/disable context menu)</param>
        public PNDataModelVersionNode(ICKBModelVersion ipCKBModelVersion,  IProductLibrary ipProductLibrary)
            : base(ipCKBModelVersion, @"ProductionMappingProductLibraryDataModelVersion16")
        {
            try
            {
                m_ipPLEntry = ipCKBModelVersion;
                tagCDBVersionData version = ipCKBModelVersion.Version;
                string versionString = version.Major + "." + version.Minor + "." + version.Edition + "." + version.Revision;
                this.Text = versionString;
                // Like the data model node, this resets the key and text that the base constructor
                // set from the ID and alias.
                this.Key = ipCKBModelVersion.ID.Value.ToString();     
                m_oTreeNodes = new PCatTreeNodesCollection<BasePCatTreeNode>(this.Nodes);
                // The parameter is typed as ICKBModelVersion, so a conversion to IPCatEntry is
                // needed here. If the object does not implement IPCatEntry, generic commands
                // receive null.
                InitializeBaseCommand(ipCKBModelVersion as IPCatEntry, ipProductLibrary);

                if (null == m_oDefaultBitmap)
                {
                    // The static icon is captured from the first instance, before any overlay is
                    // applied.
                    m_oDefaultBitmap = this.LeftImages[0] as System.Drawing.Bitmap;
                }
                if (null == m_oAssociatedFileCheckedOutBitmap)
                {
                    System.Drawing.Bitmap oBmp = ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;
                    m_oAssociatedFileCheckedOutBitmap = oBmp;
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Set command GUID List that used by Data Model 
        /// </summary>
        public override void SetCommandGUIDList()
        {
            //Set Working Model Version command guid
            m_AssosiatedCommandGUIDList.Add("{9C4CEB71-47AB-4875-91F2-A5D7BD973C05}");
            //Compress Model Version  command guid
            m_AssosiatedCommandGUIDList.Add("{9E29651A-ACEB-43DF-BBE0-6ABA2B8DAA49}");
            //Separator
            m_AssosiatedCommandGUIDList.Add(null);
            //Delete Data Model Version
            string DeleteDataModelVersion = typeof(ESRI.Production.Desktop.DeleteDataModelVersionCommandClass).GUID.ToString();
            // The delete command stays in the list but is skipped during initialization, so it is
            // neither bound to the entry nor added or removed by the library check.
            m_AssosiatedCommandGUIDList.Add(DeleteDataModelVersion);
            //Separator
            m_AssosiatedCommandGUIDList.Add(null);
            //Show associated files
            m_AssosiatedCommandGUIDList.Add("{B9039E1F-CA86-450E-8B98-BBC2AB5CCEEC}");
            //Show status  
            m_AssosiatedCommandGUIDList.Add("{8FD67F54-926A-47BF-9075-EC6AF8B91DB3}");
        }

        public void InitializeBaseCommand(IPCatEntry ipPCatEntry, IProductLibrary ipProductLibrary)
        {
            foreach (ICommand oCommand in m_AssosiatedCommandList)
            {
                if (null == oCommand)
                    continue;

                // Matching is done on the display name, so renaming the command would bring it
                // back into initialization.
                if (oCommand.Name == "Delete Data Model Version")
                    continue;

                IPNGenericNodeMenuCommand oGenericNodeCmd = oCommand as IPNGenericNodeMenuCommand;
                if (null != oGenericNodeCmd)
                {
                    oGenericNodeCmd.Initialize(ipPCatEntry, ipProductLibrary);
                    continue;
                }

                IPNMenuCommand oMenuCommand = oCommand as IPNMenuCommand;
                if (null != oMenuCommand)
                {
                    oMenuCommand.Initialize(ipProductLibrary);

                    if (null != ipProductLibrary)
                    {
                        int index = m_AssosiatedCommandList.IndexOf(oCommand);
                        //To add a separator at the top of this command
                        bool bSeparator = false;
                        if (index > 0 && null == m_AssosiatedCommandList[index - 1])
                            bSeparator = true;
                        PNTreeNodeUtils.AddOrRemoveCommand(this.m_oPNContextMenu, bSeparator, oMenuCommand);
                    }
                }
            }
        }

        /// <summary>
        /// Represents the event is raised after the production library is modified.
        /// </summary>
        public void RefreshIcon()
        {
            try
            {
                ICKBModelVersion oCKBModelVersion = null;
                if (null != (oCKBModelVersion = this.Entry as ICKBModelVersion))
                {

                    System.Drawing.Bitmap oIconBitmapToShow = null;
                    //If there is an associated file checked out underneath then mix the select data model node and the associated file checkout bitmaps
                    ICKBFileCollection oFileCollection = Entry.RelatedFiles;
                    for (int i = 0; i < oFileCollection.Count; i++)
                    {
                        ICKBFile oAssociatedFile = oFileCollection.Item(i);
                        // A checked-out status on any related file switches the icon to the overlaid
                        // version until the next refresh.
                        if (oAssociatedFile.Status == ckbFileStatus.ckbFileStatusCheckedOut)
                        {
                            oIconBitmapToShow = PNTreeNodeUtils.OverlayBitmaps(m_oDefaultBitmap, m_oAssociatedFileCheckedOutBitmap);
                            break;
                        }
                    }

                    if (oIconBitmapToShow == null)
                    {
                        oIconBitmapToShow = m_oDefaultBitmap;
                    }
                    //Prepare images
                    this.LeftImages.Clear();
                    this.LeftImages.Add(oIconBitmapToShow);
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
    }
}
