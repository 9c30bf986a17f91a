/*
 * Builds one context menu and a set of status icons, and shares them across every product-tree
 * node that stands for a catalog class. The static constructor assembles the ordered standard
 * command IDs, where nulls mark separators, and merges in IDs registered under the class-node
 * component category. It then creates the shared menu and its command list, and composes the
 * checked-out and locked icons by drawing small overlays onto the class icon. Each instance keeps
 * its product library and a typed view of its child series nodes, and RefreshIcon picks its image
 * from the check-out state of the class template and its related files. Because the menu and
 * command list are static, NodeMenu re-initializes every command for the node being asked before
 * returning the menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.SystemUI;

using Infragistics.Win.UltraWinTree;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// PNClassTreeNode derived from PCatTreeNode for product tree use. Includes helper methods
    /// for image selection and menu creation and initialization.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class PNClassTreeNode : PCatClassTreeNode, IPNNodeStatus, IPNTreeNode
    {
        /// <summary>
        /// Runs once for the type, before its first use. The steps must stay in this order: the
        /// category lookup merges onto the standard list, and CreateMenu needs both lists. Any
        /// failure goes to ExceptionHandler, and the static menu or bitmaps may then stay unset.
        /// </summary>
        static PNClassTreeNode()
        {
            try
            {
                AddStandardClassCommands();

                m_oClassNodeStandardCommands = CDBDesktopUtilities.TrimList(m_oClassNodeStandardCommands);

                // Combines the IDs found under the class-node menu component category with the
                // standard IDs, and the result is trimmed again on the next line.
                m_oClassNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                    PNClassNodeMenuComponentCategory.GetCatID(), m_oClassNodeStandardCommands);
                m_oClassNodeAllCommands = CDBDesktopUtilities.TrimList(m_oClassNodeAllCommands);

                // The out parameter fills the static command list that InitializeMenu walks;
                // NodeMenu rebuilds the menu and this list together in the same way.
                m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oClassNodeStandardCommands, 
                    m_oClassNodeAllCommands, out m_oCommandList);

                if (null == m_oCheckedOutBitmap)
                {
                    // using class TreeNodeClass16 image
                        System.Drawing.Bitmap oClassImage = ProductionSolutionInternalDesktop.TreeNodeClass16;

                    System.Drawing.Bitmap oOverlayImage = ProductionSolutionInternalDesktop.ElementCheckOut8;
                    System.Drawing.Bitmap oLockedImage = ProductionSolutionInternalDesktop.ElementLock8;
                    System.Drawing.Bitmap oAssociatedFileImage = ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;

                    // Drawing onto a clone leaves the shared class icon unchanged.
                    System.Drawing.Bitmap checkoutImage = oClassImage.Clone() as System.Drawing.Bitmap;
                    System.Drawing.Graphics checkoutGraphics = System.Drawing.Graphics.FromImage(checkoutImage);
                    // The overlay is anchored at the bottom-left corner. With a 16-pixel-high
                    // class image and an 8-pixel overlay the top is 16 - 8 = 8; a taller overlay
                    // gives a negative value, which the next line clamps to 0.
                    int iCheckoutTop = checkoutImage.Size.Height - oOverlayImage.Size.Height;
                    iCheckoutTop = (0 > iCheckoutTop) ? 0 : iCheckoutTop;
                    checkoutGraphics.DrawImage(oOverlayImage, new Point(0, iCheckoutTop));

                    m_oCheckedOutBitmap = checkoutImage;

                    // Make the magenta background color transparent.
                    m_oCheckedOutBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    System.Drawing.Bitmap lockedImage = oClassImage.Clone() as System.Drawing.Bitmap;
                    System.Drawing.Graphics lockedGraphics = System.Drawing.Graphics.FromImage(lockedImage);
                    // Uses the same bottom-left placement as the checked-out image, this time with
                    // the lock overlay.
                    int iLockedTop = lockedImage.Size.Height - oLockedImage.Size.Height;
                    iLockedTop = (0 > iLockedTop) ? 0 : iLockedTop;
                    lockedGraphics.DrawImage(oLockedImage, new Point(0, iLockedTop));

                    m_oLockedBitmap = lockedImage;

                    // Make the magenta background color transparent.
                    m_oLockedBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    // Stored without compositing; RefreshIcon lays it over whichever image it has
                    // already chosen, through PNTreeNodeUtils.OverlayBitmaps.
                    m_oAssociatedFileCheckedOutBitmap = oAssociatedFileImage;

                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNClassTreeNode).Namespace, e);
            }
        }

        /// <summary>
        /// The class passed to the base becomes this.Entry, which RefreshIcon and the menu commands
        /// read.
        /// </summary>
        public PNClassTreeNode(IPCatClass ipPCatClass, IProductLibrary ipProductLibrary)
            : base(ipPCatClass)
        {
            try
            {
                // The default image is static, so it is taken from the first node ever built and
                // shared by every later node.
                if (null == m_oDefaultBitmap)
                    m_oDefaultBitmap = this.LeftImages[0] as System.Drawing.Bitmap;

                // Exposes the base node's internal child collection typed as series nodes; the
                // Nodes property returns it.
                m_oTreeNodes = new PCatTreeNodesCollection<PNSeriesTreeNode>(base.Nodes.InternalNodes);

                m_ipProductLibrary = ipProductLibrary;

                // Runs last because it reads the default bitmap captured above.
                RefreshIcon();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }

        #region imp
        /// <summary>
        /// Get the settings nodes contained by this feature-class node.
        /// </summary>
        public PCatTreeNodesCollection<PNSeriesTreeNode> Nodes
        {
            get { return m_oTreeNodes; }
        }

        /// <summary>
        /// Get the context-menu for this node type.
        /// </summary>
        public PNCommandContextMenu NodeMenu
        {
            // The menu is shared by all class nodes, so each request first binds every command to
            // this node's entry and library. If that fails, the menu and command list are rebuilt
            // from the static ID lists and initialized once more. The menu is returned whatever
            // the second attempt yields.
            get
            {
                if (!InitializeMenu())
                {
                    m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oClassNodeStandardCommands, 
                        m_oClassNodeAllCommands, out m_oCommandList);
                    InitializeMenu();
                }
                return m_oContextMenu;
            }
        }

        public void RefreshIcon()
        {
            try
            {
                IPCatClass ipPCatClass = this.Entry as IPCatClass;
                if (null != ipPCatClass)
                {
                    // This is the image shown when nothing is checked out, and it also stays in
                    // place when the class has no template file.
                    Bitmap oImage = m_oDefaultBitmap;

                    // Check if this catalog entry is checked out.
                    ICKBFile ckbFile = ipPCatClass.TemplateMXD;
                    if (null != ckbFile)
                    {
                        if (ckbFile.Status == ckbFileStatus.ckbFileStatusCheckedOut)
                        {
                            // Compares the editor name with the current Windows user without
                            // regard to case, so "abc" and "ABC" match. A check-out by this user
                            // shows the checked-out icon; one by anyone else shows the locked
                            // icon.
                            if (ckbFile.Editor.ToUpper() == System.Environment.UserName.ToUpper())
                                oImage = m_oCheckedOutBitmap;
                            else
                                oImage = m_oLockedBitmap;
                        }
                    }

                    // See if any of the related files are checked out.
                    ICKBFileCollection files = ipPCatClass.RelatedFiles;
                    // Only the first checked-out related file matters: the associated-file marker
                    // is overlaid once onto the image chosen so far, and the loop stops.
                    for (int i = 0; i < files.Count; i++)
                    {
                        ICKBFile file = files.Item(i);
                        if (file.Status == ckbFileStatus.ckbFileStatusCheckedOut)
                        {
                            oImage =
                                PNTreeNodeUtils.OverlayBitmaps(oImage,
                                m_oAssociatedFileCheckedOutBitmap);
                            break;
                        }
                    }

                    // oImage is null when no default bitmap was captured; the node's current image
                    // is then left as it is.
                    if (null != oImage)
                    {
                        // Change the tree node image.
                        this.LeftImages.Clear();
                        this.LeftImages.Add(oImage);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
            }
        }
        #endregion

        #region private functions
        /// <summary>
        /// Initalize the class-specific commands.
        /// </summary>
        /// <param name="ipPNMenuCommand">The class-specific command to be initialized.</param>
        /// <param name="oContextMenu">The context-menu for this node.</param>
        /// <param name="bBeginsGroup"><i>True</i> if this item begins a new section in the menu.</param>
        private static bool InitializeClassCommand(IProductLibrary ipProductLibrary,
            IPNMenuCommand ipPNMenuCommand, IPCatClass ipPCatClass,
            PNCommandContextMenu oContextMenu, bool bBeginsGroup)
        {
            // Tries the class-node command interface first and falls back to the generic node
            // interface; a command implementing neither is still passed on to the menu. A failure
            // inside Initialize returns false without being reported, while other failures are
            // reported and also return false. A null class skips everything and counts as success.
            try
            {
                // Initialize the commands
                if (null != ipPCatClass)
                {
                    try
                    {
                        IPNClassNodeMenuCommand ipPNClassNodeMenuCommand =
                            ipPNMenuCommand as IPNClassNodeMenuCommand;
                        if (null != ipPNClassNodeMenuCommand)
                            ipPNClassNodeMenuCommand.Initialize(ipPCatClass, ipProductLibrary);
                        else
                        {
                            IPNGenericNodeMenuCommand ipPNGenericNodeMenuCommand =
                                ipPNMenuCommand as IPNGenericNodeMenuCommand;
                            if (null != ipPNGenericNodeMenuCommand)
                                ipPNGenericNodeMenuCommand.Initialize(ipPCatClass, ipProductLibrary);
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    // PNTreeNodeUtils decides whether the command is added to the shared menu or
                    // taken out of it; bBeginsGroup is passed along for the separator.
                    PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNClassTreeNode).Namespace, e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the list of standard class node commands.
        /// </summary>
        private static void AddStandardClassCommands()
        {
            try
            {
                // Builds the list only once; later calls leave the existing list untouched.
                if (null == m_oClassNodeStandardCommands)
                {
                    // load standard commands.
                    m_oClassNodeStandardCommands = new List<string>();

                    string strCommandID = "";

                    // Every entry uses the same form, the upper-case GUID text of a command class.
                    strCommandID = typeof(NewSeriesCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // delete node command.
                    strCommandID = typeof(PNDeleteNodeCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // add a line.
                    m_oClassNodeStandardCommands.Add(null);

                    strCommandID = typeof(SelectCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // zoom to command.
                    strCommandID = typeof(ZoomToCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // add a line.
                    m_oClassNodeStandardCommands.Add(null);

                    // get latest version of CDB-based file.
                    strCommandID = typeof(GetLocalCopyClassTemplateCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // check out CDB-based file.
                    strCommandID = typeof(CheckOutClassTemplateCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // undo checkout on CDB-based file.
                    strCommandID = typeof(UndoCheckoutClassTemplateCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // check in CDB-based file.
                    strCommandID = typeof(CheckInClassTemplateCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // add a line.
                    m_oClassNodeStandardCommands.Add(null);

                    // This ID is given as a literal instead of coming from a type, but it is
                    // stored in the same upper-case form as the others.
                    m_oClassNodeStandardCommands.Add("0ACD6DE6-79B1-4E83-A411-52C2E97F4B96");

                    // add a line.
                    m_oClassNodeStandardCommands.Add(null);

                    strCommandID = typeof(ExtractionSettingsCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // add a line.
                    m_oClassNodeStandardCommands.Add(null);

                    // batch import new series class menu
                    strCommandID = typeof(BatchImportNewProductsClassCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // This command is optional: its ID is listed only when an object can be
                    // created from the CLSID. Where that fails, the command does not appear in the
                    // menu.
                    strCommandID = "ECB431FD-AFE1-4CC3-9F15-BCE116DF5B19";
                    if (null != RegistryHelper.CreateObjectFromCLSID(new System.Guid(strCommandID)))
                        m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());

                    // add a line.
                    m_oClassNodeStandardCommands.Add(null);
                    m_oClassNodeStandardCommands.Add(null);

                    // The properties command is the last entry in the standard order.
                    strCommandID = typeof(ClassPropertiesCommandClass).GUID.ToString();
                    m_oClassNodeStandardCommands.Add(strCommandID.ToUpper());
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNClassTreeNode).Namespace, e);
            }
        }

        /// <summary>
        /// Initialize the menu with the commands.
        /// </summary>
        private bool InitializeMenu()
        {
            // Walks the shared command list and initializes each non-null command for this node,
            // returning false at the first failure. If this node has no entry, nothing is
            // initialized and the result is true.
            try
            {
                foreach (ICommand ipCommand in m_oCommandList)
                {
                    if (null != this.Entry && null != ipCommand)
                    {
                        // Determine if item should begin group.
                        int iIndex = m_oCommandList.IndexOf(ipCommand);
                        // A command begins a group when the entry just before it is null. In a
                        // list [A, B, null, C], C sits at index 3 and index 2 is null, so C begins
                        // a group; A at index 0 never does. IndexOf returns the first occurrence,
                        // so a command listed twice takes the position of its first entry.
                        bool bBeginsGroup = ((iIndex > 0) && (null == m_oCommandList[iIndex - 1]));

                        try
                        {
                            if (!InitializeClassCommand(m_ipProductLibrary, ipCommand as IPNMenuCommand, this.Entry as IPCatClass,
                                m_oContextMenu, bBeginsGroup))
                                return false;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, e);
                return false;
            }

            return true;
        }
        #endregion

        #region members
        /// <summary>
        /// These bitmaps are static and shared by all class nodes. The first constructor captures
        /// the default one; the static constructor builds the others.
        /// </summary>
        private static System.Drawing.Bitmap m_oDefaultBitmap;
        private static System.Drawing.Bitmap m_oCheckedOutBitmap;
        private static System.Drawing.Bitmap m_oLockedBitmap;
        private static System.Drawing.Bitmap m_oAssociatedFileCheckedOutBitmap;

        /// <summary>
        /// Per-instance typed wrapper over this node's children.
        /// </summary>
        private PCatTreeNodesCollection<PNSeriesTreeNode> m_oTreeNodes;

        // The default menu for this node type
        private static List<string> m_oClassNodeStandardCommands;
        /// <summary>
        /// All command IDs, standard plus category ones, from which the shared menu is created.
        /// </summary>
        private static List<string> m_oClassNodeAllCommands;
        /// <summary>
        /// Command objects filled in by CreateMenu; InitializeMenu treats a null entry as the start
        /// of the next group.
        /// </summary>
        private static List<ICommand> m_oCommandList;
        /// <summary>
        /// Passed to each command's Initialize together with this node's class.
        /// </summary>
        private IProductLibrary m_ipProductLibrary;
        /// <summary>
        /// One menu object is shared by every class node and rebound to the requesting node in
        /// NodeMenu.
        /// </summary>
        private static PNCommandContextMenu m_oContextMenu;
        #endregion
    }
}
