using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.SystemUI;
using ESRI.Production.Desktop;
using Infragistics.Win.UltraWinTree;
using System.Drawing;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Represents CKB Model that stored in the Cartography data model geodatabase and stored as an XML entry within it
    /// </summary>
    [ComVisible(false)]
    class PNDataModelNode : BasePCatTreeNode, IPNNodeStatus
    {

        //this is the data model node image
        private static Bitmap m_oDefaultBitmap;
        // add associated file checkout image
        private static Bitmap m_oAssociatedFileCheckedOutBitmap;
        /// <summary>
        /// Initializes a new instance of the PNDataModelNode class.
        /// </summary>
        /// <param name="ipCKBModel">An Implementation of ICKBModel</param>
        /// <param name="ipProductLibrary">An Implementation of IProductLibrary (for enable/disable context menu)</param>
        public PNDataModelNode(ICKBModel ipCKBModel, IProductLibrary ipProductLibrary)
            : base(ipCKBModel, @"ProductionMappingProductLibraryDataModel16")
        {
            try
            {
                // The base constructor has already set this. It is assigned again here so the
                // field holds the model even if the base constructor failed partway through.
                m_ipPLEntry = ipCKBModel;
                this.Text = ipCKBModel.Alias;
                this.Key = ipCKBModel.ID.Value.ToString();
                // This relies on the base constructor having already filled
                // m_AssosiatedCommandList through InitializeContextMenu.
                InitializeBaseCommand(ipCKBModel as IPCatEntry, ipProductLibrary);

                if (null == m_oDefaultBitmap)
                {
                    // Saves the plain icon before RefreshIcon can replace LeftImages[0] with an
                    // overlaid copy. The field is static, so the first instance captures the icon
                    // for all models.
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

            //Open
            m_AssosiatedCommandGUIDList.Add("{A4D6D38E-16B2-4038-B09F-3BF960406958}");
            //Separator
            m_AssosiatedCommandGUIDList.Add(null);
            //Delete Data Model
            m_AssosiatedCommandGUIDList.Add(typeof(DeleteDataModelCommandClass).GUID.ToString());
            //Separator
            m_AssosiatedCommandGUIDList.Add(null);
            //Show associated files
            m_AssosiatedCommandGUIDList.Add("{EAF0C0A5-7AAA-4AB9-BC13-8FB82D81A12A}");
            //Show status  
            m_AssosiatedCommandGUIDList.Add("{8FD67F54-926A-47BF-9075-EC6AF8B91DB3}");
        }

        /// <summary>
        /// Generic node commands are bound to this entry. Other menu commands are bound only to the
        /// library and are added to or removed from the menu; nothing is changed when the library
        /// is null.
        /// </summary>
        public void InitializeBaseCommand(IPCatEntry ipPCatEntry, IProductLibrary ipProductLibrary)
        {
            foreach (ICommand oCommand in m_AssosiatedCommandList)
            {
                if (null == oCommand)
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
                        // IndexOf returns the first match, so a command object listed twice takes
                        // its separator decision from its first position.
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
                // Does nothing when the entry is not a model.
                ICKBModel oCKBModel = null;
                if (null != (oCKBModel = this.Entry as ICKBModel))
                {

                    System.Drawing.Bitmap oIconBitmapToShow = null;
                    //If there is an associated file checked out underneath then mix the select data model node and the associated file checkout bitmaps
                    ICKBFileCollection oFileCollection = oCKBModel.RelatedFiles;
                    for (int i = 0; i < oFileCollection.Count; i++)
                    {
                        ICKBFile oAssociatedFile = oFileCollection.Item(i);
                        // Any single checked-out related file is enough to show the overlay. With no
                        // files, the plain icon is shown.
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
