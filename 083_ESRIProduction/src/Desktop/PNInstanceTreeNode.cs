/*
 * Builds the tree node for a product catalog instance. A static constructor prepares, once for the
 * type, the ordered command GUID list, the full command list, a shared context menu and the status
 * icons. Each node instance then picks its icon from the checkout state of its database file and
 * its related files. CreateMenu turns the ID lists into m_oCommandList, and in that list a null
 * slot before a command makes the command begin a group. InitializeMenu walks the list, binding
 * each command to this node's entry and product library before AddOrRemoveCommand places it in the
 * shared menu. Because the menu and command list are static, every instance node shares them, and
 * reading NodeMenu rebinds them to the node being asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using System.Drawing;


namespace ESRI.Production.Desktop
{
    //This class represents the 'tree node' in the 'cdb product catalog' that consists of a product catalog and an instance node associated with it.
    //Instance nodes are derived from the PCatInstanceTreeNode in the framework code
    [ComVisible(false)]
    public class PNInstanceTreeNode : PCatInstanceTreeNode, IPNTreeNode, IPNNodeStatus
    {
        /// <summary>
        /// Captured from the first node ever constructed and reused as the base icon by every
        /// instance node.
        /// </summary>
        private static Bitmap m_oDefaultBitmap;
        /// <summary>
        /// Instance icon with the checkout glyph at bottom-left, used when the current user holds
        /// the checkout.
        /// </summary>
        private static Bitmap m_oCheckedOutBitmap;
        /// <summary>
        /// Instance icon with the lock glyph, used when another user holds the checkout.
        /// </summary>
        private static Bitmap m_oLockedBitmap;
        /// <summary>
        /// Glyph that RefreshIcon overlays on top of the chosen icon when any related file is
        /// checked out.
        /// </summary>
        private static Bitmap m_oAssociatedFileCheckedOutBitmap;

        /// <summary>
        /// Typed view over the base node's child collection. It is built in the constructor and
        /// returned by Nodes.
        /// </summary>
        private PCatTreeNodesCollection<PNAOITreeNode> m_oTreeNodes;
        /// <summary>
        /// Built-in command GUIDs in menu order, with null entries. It is filled only once, by
        /// AddStandardInstanceCommands.
        /// </summary>
        private static List<string> m_oInstanceNodeStandardCommands;
        /// <summary>
        /// Full command ID list, produced from the instance node component category together with
        /// the built-in list.
        /// </summary>
        private static List<string> m_oInstanceNodeAllCommands;
        /// <summary>
        /// Command objects created by CreateMenu. InitializeMenu uses their positions to decide
        /// group starts.
        /// </summary>
        private static List<ESRI.ArcGIS.SystemUI.ICommand> m_oCommandList;

        private ESRI.Production.Engine.IProductLibrary m_ipProductLibrary;//the product catalog this instance node is currently connected with
        /// <summary>
        /// One context menu shared by all instance nodes. Its commands are rebound to whichever
        /// node's NodeMenu is read.
        /// </summary>
        private static PNCommandContextMenu m_oContextMenu;
        
        /// <summary>
        /// Runs once before the type is first used. On failure, the exception is reported and the
        /// static fields keep whatever was assigned up to that point.
        /// </summary>
        static PNInstanceTreeNode()
        {
            try
            {
                AddStandardInstanceCommands();
                m_oInstanceNodeStandardCommands = CDBDesktopUtilities.TrimList(m_oInstanceNodeStandardCommands);
                // The trimmed built-in list is passed to GetCommandIDsFromCategory together with
                // the category ID, and the returned list becomes the full command set.
                m_oInstanceNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                    PNInstanceNodeMenuComponentCategory.GetCatID(),
                    m_oInstanceNodeStandardCommands);
                m_oInstanceNodeAllCommands = CDBDesktopUtilities.TrimList(m_oInstanceNodeAllCommands);

                // The menu is built once here. NodeMenu rebuilds it from the same two lists only
                // when initialization for a node fails.
                m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                                    m_oInstanceNodeStandardCommands, 
                                    m_oInstanceNodeAllCommands, 
                                    out m_oCommandList);

                // The composites are built only while the checked-out icon is still null, so the
                // locked icon and the related-file glyph are set in the same pass.
                if (null == m_oCheckedOutBitmap)
                {
                    //Composite two bitmaps together, the first being the default icon for the checked out tree node and the second being a checked out glyph.
                    Bitmap oTreeNodeInstanceBitmap = global::ESRI.Production.Desktop.ProductionSolutionInternalDesktop.TreeNodeInstance16;
                    Bitmap oElementCheckedOutBitmap = global::ESRI.Production.Desktop.ProductionSolutionInternalDesktop.ElementCheckOut8;
                    Bitmap oElementLockedBitmap = global::ESRI.Production.Desktop.ProductionSolutionInternalDesktop.ElementLock8;
                    Bitmap oAssociatedFileCheckedOutBitmap = global::ESRI.Production.Desktop.ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;

                    // Each composite starts from a clone, so drawing the glyph never alters the
                    // shared instance resource bitmap.
                    Bitmap newElementCheckedOutBitmap = oTreeNodeInstanceBitmap.Clone() as Bitmap;
                    Graphics graphics = Graphics.FromImage(newElementCheckedOutBitmap);
                    // Places the glyph against the bottom edge. For example, an icon 16 high with
                    // a glyph 8 high gives offsetY = 8. A glyph taller than the icon would give a
                    // negative value, which is clamped to 0 so the glyph starts at the top.
                    int offsetY = newElementCheckedOutBitmap.Size.Height - oElementCheckedOutBitmap.Size.Height;
                    offsetY = ((0 > offsetY) ? 0 : offsetY);
                    graphics.DrawImage(oElementCheckedOutBitmap, new Point(0, offsetY));
                    m_oCheckedOutBitmap = newElementCheckedOutBitmap;
                    // Pixels of color (255, 0, 255) in the composite become transparent.
                    m_oCheckedOutBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));
                    newElementCheckedOutBitmap = oTreeNodeInstanceBitmap.Clone() as Bitmap;
                    graphics = Graphics.FromImage(newElementCheckedOutBitmap);
                    offsetY = newElementCheckedOutBitmap.Size.Height - oElementLockedBitmap.Size.Height;
                    offsetY = ((0 > offsetY) ? 0 : offsetY);
                    graphics.DrawImage(oElementLockedBitmap, new Point(0, offsetY));
                    m_oLockedBitmap = newElementCheckedOutBitmap;
                    m_oLockedBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    // This glyph is stored as is, and RefreshIcon overlays it onto whichever icon
                    // it has chosen.
                    m_oAssociatedFileCheckedOutBitmap = oAssociatedFileCheckedOutBitmap;
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNInstanceTreeNode).Namespace, ex);
            }
        }
        //The instance node is constructed with all the metadata associated with the object it represents in the 'database'
        public PNInstanceTreeNode(ESRI.Production.Engine.IPCatInstance ipPCatInstance, ESRI.Production.Engine.IProductLibrary ipProductLibrary) :
            base(ipPCatInstance)
        {
            try
            {
                // The default icon is taken from the base image list before RefreshIcon clears
                // LeftImages; doing it afterwards would capture an already replaced icon.
                if (null == m_oDefaultBitmap)
                {
                    m_oDefaultBitmap = base.LeftImages[0] as Bitmap;
                }

                m_oTreeNodes = new PCatTreeNodesCollection<PNAOITreeNode>(base.Nodes.InternalNodes);

                // Must be set before RefreshIcon and before NodeMenu is read, because
                // InitializeMenu passes it to every command.
                m_ipProductLibrary = ipProductLibrary;
                RefreshIcon();
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }

        }

        public PCatTreeNodesCollection<PNAOITreeNode> Nodes
        {
            get
            {
                return m_oTreeNodes;
            }
        }

        //This function changes the 'node icon' in real-time based on the selected instance's checkout status.
        public void RefreshIcon()
        {
            try
            {
                ESRI.Production.Engine.IPCatInstance ipPCatInstance;
                // Only an Entry that is an IPCatInstance gets a computed icon; otherwise
                // LeftImages are left untouched.
                if (null != (ipPCatInstance = this.Entry as ESRI.Production.Engine.IPCatInstance))
                {
                    Bitmap oIconToUse = m_oDefaultBitmap;
                    ICKBDatabase ipCKBDatabase = ipPCatInstance.Database;
                    if (null != ipCKBDatabase)
                    {
                        ICKBFile ipDatabaseFile = ipPCatInstance.Database.Database;
                        if (null != ipDatabaseFile)
                        {
                            // For a checked-out database file, the editor name is compared with
                            // the current Windows user after converting both to upper case. Names
                            // that differ only in letter case count as the same user and get the
                            // checked-out icon; any other editor gets the locked icon. A file that
                            // is not checked out keeps the default icon.
                            if (ipDatabaseFile.Status == ESRI.Production.Engine.ckbFileStatus.ckbFileStatusCheckedOut)
                            {
                                string strUserName = ipDatabaseFile.Editor;
                                string strCurrentUserName = System.Environment.UserName;
                                if (strUserName.ToUpper() == strCurrentUserName.ToUpper())
                                {
                                    oIconToUse = m_oCheckedOutBitmap;
                                }
                                else
                                {
                                    oIconToUse = m_oLockedBitmap;
                                }
                            }
                        }
                    }                    
                    // The related-file overlay goes on top of whichever icon was chosen above. The
                    // loop stops at the first checked-out file, so the overlay is applied at most
                    // once.
                    ICKBFileCollection ipRelatedFileCollection = ipPCatInstance.RelatedFiles;
                    for (int i = 0; i < ipRelatedFileCollection.Count; i++)
                    {
                        ICKBFile ipRelatedFile = ipRelatedFileCollection.Item(i);
                        if (ipRelatedFile.Status == ESRI.Production.Engine.ckbFileStatus.ckbFileStatusCheckedOut)
                        {
                            oIconToUse = PNTreeNodeUtils.OverlayBitmaps(oIconToUse, m_oAssociatedFileCheckedOutBitmap);
                            break;
                        }
                    }

                    // The chosen icon replaces every existing left image.
                    LeftImages.Clear();
                    LeftImages.Add(oIconToUse);
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }
        //The menu on a PCatInstanceTreeNode using the PNCommandContextMenu control
        public PNCommandContextMenu NodeMenu
        {
            get
            {
                // If any command fails to bind to this node, the shared menu and command list are
                // recreated from the same ID lists and bound a second time. The result of that
                // second attempt is not checked.
                if (!InitializeMenu())
                {
                    m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                                        m_oInstanceNodeStandardCommands, 
                                        m_oInstanceNodeAllCommands, 
                                        out m_oCommandList);
                    InitializeMenu();
                }

                return m_oContextMenu;
            }

        }
        //This function initializes Instance Node commands.
        private static bool InitializeInstanceCommand(ESRI.Production.Engine.IProductLibrary ipProductLibrary,
                                    IPNMenuCommand ipPNMenuCommand,
                                    ESRI.Production.Engine.IPCatInstance ipPCatInstance,
                                    PNCommandContextMenu oContextMenu,
                                    bool bBeginsGroup)
        {
            // Returns false when the command's Initialize throws, so InitializeMenu stops the
            // pass. A null instance skips both initialization and menu placement yet still returns
            // true.
            try
            {
                if ((null != ipPCatInstance) )
                 {                      
                    try
                    {
                        // Instance-specific commands receive the instance itself, and generic node
                        // commands receive it as a catalog entry. A command of neither kind is not
                        // initialized but is still handed to AddOrRemoveCommand.
                        IPNInstanceNodeMenuCommand ipPNInstanceMenuCommand = ipPNMenuCommand as IPNInstanceNodeMenuCommand;
                        if(null != ipPNInstanceMenuCommand)
                        {
                            ipPNInstanceMenuCommand.Initialize(ipPCatInstance, ipProductLibrary);
                        }
                        else
                        {
                            IPNGenericNodeMenuCommand ipPNGenericMenuCommand = ipPNMenuCommand as IPNGenericNodeMenuCommand;
                            if (null != ipPNGenericMenuCommand)
                            {
                                ipPNGenericMenuCommand.Initialize(ipPCatInstance as ESRI.Production.Engine.IPCatEntry, ipProductLibrary);
                            }
                        }
                     }
                     catch (System.Exception)
                     {
                         return false;
                     }
                     
                    PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
                 }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNInstanceTreeNode).Namespace, ex);
                return false;
            }
            return true;
        }

        //Add base commands (existing CKB commands from TOC construction tools) specific to the instance node on the TOC.
        private static void AddStandardInstanceCommands()
        {
            try
            {
                //if it's the first time adding standard commands to this node.  Add.
                if (null == m_oInstanceNodeStandardCommands)
                {
                    // Order: the literal edit-source GUID, three AOI commands, null, select and
                    // zoom, null, implement, populate and update, null, a second null, then
                    // properties. Type GUID strings go through ToUpper, so every entry is upper
                    // case like the literal first one.
                    m_oInstanceNodeStandardCommands = new List<string>();

                    // Populate: <Edit Source with Template Selection>
                    string strCommandGuid = "6B92C629-1B79-4DB2-A46C-903A028E678F";
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid);
                    // AOI Editing
                    strCommandGuid = typeof(NewAOICommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    strCommandGuid = typeof(NewAOIFromExtentsClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    strCommandGuid = typeof(PNDeleteNodeCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    m_oInstanceNodeStandardCommands.Add(null);
                    // Zooming options
                    strCommandGuid = typeof(SelectCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    strCommandGuid = typeof(ZoomToCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    m_oInstanceNodeStandardCommands.Add(null);
                    // Update/Populate/Implement options
                    strCommandGuid = typeof(ImplementInstanceCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    strCommandGuid = typeof(PopulateInstanceCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    strCommandGuid = typeof(UpdateInstanceCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                    m_oInstanceNodeStandardCommands.Add(null);                    
                    // Empty node for custom commands
                    m_oInstanceNodeStandardCommands.Add(null);
                    // Properties
                    strCommandGuid = typeof(InstancePropertiesCommandClass).GUID.ToString();
                    m_oInstanceNodeStandardCommands.Add(strCommandGuid.ToUpper());
                }                
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNInstanceTreeNode).Namespace, ex);
            }
        }

        //This function initializes the menu commands after they have been assigned to this node.
        private bool InitializeMenu()
        {
            // Binds every non-null command to this node's Entry and product library. It returns
            // false at the first failure, and true when all commands succeed or when Entry is
            // null, since then nothing is bound.
            try
            {
                foreach (ESRI.ArcGIS.SystemUI.ICommand pCommand in m_oCommandList)
                {
                    if ((null != Entry) && (null != pCommand))
                    {
                        // A command begins a group when the slot before it in m_oCommandList is
                        // null. For example, a list [A, B, null, C] gives C true, gives A false
                        // because it is at index 0, and gives B false.
                        int nCommandIndex = m_oCommandList.IndexOf(pCommand);
                        bool bBeginsGroup = ((nCommandIndex > 0) && (null == m_oCommandList[nCommandIndex - 1]));

                        IPNMenuCommand pIPNMenuCommand = null;
                        try
                        {
                            pIPNMenuCommand = pCommand as IPNMenuCommand;

                            if (!InitializeInstanceCommand(m_ipProductLibrary, pIPNMenuCommand,
                                this.Entry as ESRI.Production.Engine.IPCatInstance, m_oContextMenu, bBeginsGroup))
                            {
                                //one of the commands failed to initialize, clear the popup
                                return false;
                            }
                        }
                        catch (System.Exception)
                        {
                            //one of the commands failed to initialize, clear the popup
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                return false;
            }
            return true;
        }
    }
}
