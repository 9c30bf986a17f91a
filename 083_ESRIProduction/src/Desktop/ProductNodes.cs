/*
 * Builds the catalog tree nodes for products and series, each with a status icon and a right-click
 * menu shared by every node of its class. Each class's static constructor builds an ordered list
 * of command IDs, in which null entries mark separators. It adds IDs registered under a component
 * category and creates one shared context menu. It also makes overlay icons by drawing a small
 * status badge onto copies of the base icon. Each instance wraps a catalog entry, keeps the base
 * class's first left image as the shared default icon, and calls RefreshIcon, which picks an icon
 * from the check-out status and editor of the entry's files. NodeMenu binds every command to the
 * node's entry each time it is read, and rebuilds the shared menu once if that binding fails.
 */
namespace ESRI.Production.Desktop
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.Production.Engine;

    /// <summary>
    /// Tree node for a product entry. Its icon reflects the check-out state of the product's map
    /// document and of the databases of its related instances, and its children are typed as
    /// instance nodes.
    /// </summary>
    [ComVisible(false)]
    public class PNProductTreeNode : PCatProductTreeNode, IPNNodeStatus
    {
        /// <summary>
        /// Shared by all product nodes and filled by the first constructed instance from the base
        /// node's initial image, so RefreshIcon can fall back to it after clearing LeftImages.
        /// </summary>
        private static Bitmap m_oDefaultBitmap = null;
        /// <summary>
        /// Composite icons built once in the static constructor by drawing an 8-pixel-named badge
        /// onto a copy of the product icon.
        /// </summary>
        private static Bitmap m_oCheckedOutBitmap = null;
        private static Bitmap m_oLockedBitmap = null;
        private static Bitmap m_oMixedStateBitmap = null;
        private static Bitmap m_oAssociatedFileCheckedOutBitmap = null;

        /// <summary>
        /// Typed view over the base node's InternalNodes, so children come back as
        /// PNInstanceTreeNode.
        /// </summary>
        private PCatTreeNodesCollection<PNInstanceTreeNode> m_oTreeNodes;
        /// <summary>
        /// Menu order of the standard commands; a null entry stands for a group separator.
        /// </summary>
        private static List<string> m_oProductNodeStandardCommands;
        private static List<string> m_oProductNodeAllCommands;
        /// <summary>
        /// Filled through the out parameter of CreateMenu; InitializeMenu walks it and treats a
        /// null predecessor as the start of a group.
        /// </summary>
        private static List<ICommand> m_oCommandList; 
        private IProductLibrary m_ipProductLibrary = null;
        /// <summary>
        /// One menu serves every product node, so NodeMenu must bind the commands to the current
        /// node's entry before handing it out.
        /// </summary>
        private static PNCommandContextMenu m_oContextMenu;

        static PNProductTreeNode()
        {
            try
            {
                // The standard list must exist before the category lookup and CreateMenu below
                // receive it.
                AddStandardProductCommands();

                m_oProductNodeStandardCommands = CDBDesktopUtilities.TrimList(m_oProductNodeStandardCommands);

                // Reads the command IDs registered under the product-node menu category; the
                // standard list is passed in together with the category ID.
                m_oProductNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                    PNProductNodeMenuComponentCategory.GetCatID(), m_oProductNodeStandardCommands);

                m_oProductNodeAllCommands = CDBDesktopUtilities.TrimList(m_oProductNodeAllCommands);

                // Creates the shared menu and also returns the command objects in m_oCommandList,
                // which later drives InitializeMenu.
                m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oProductNodeStandardCommands, m_oProductNodeAllCommands, out m_oCommandList);

                // Overlays are composed only while the checked-out icon is still missing.
                if (null == m_oCheckedOutBitmap)
                {
                    Bitmap oBitmap = ProductionSolutionInternalDesktop.TreeNodeProduct16;
                    Bitmap oCheckedOutBitMap = ProductionSolutionInternalDesktop.ElementCheckOut8;
                    Bitmap oLockedBitmap = ProductionSolutionInternalDesktop.ElementLock8;
                    Bitmap oMixedStateBitmap = ProductionSolutionInternalDesktop.ElementMixedState8;
                    Bitmap oAssociatedFileCOBitmap = ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;

                    // Draws on a clone, so the resource bitmap itself keeps its plain look for the
                    // other overlays.
                    Bitmap oOverlayBitmap = oBitmap.Clone() as Bitmap;
                    Graphics oGraphics = Graphics.FromImage(oOverlayBitmap as Image);
                    // Puts the badge in the bottom-left corner, with y equal to the base height
                    // minus the badge height, clamped at 0. For a 16-pixel icon and an 8-pixel
                    // badge, y is 8 and the badge fills rows 8 to 15; a taller badge starts at row
                    // 0.
                    int iHeight = oOverlayBitmap.Size.Height - oCheckedOutBitMap.Size.Height;
                    iHeight = 0 > iHeight ? 0 : iHeight;
                    oGraphics.DrawImage(oCheckedOutBitMap, new Point(0, iHeight));

                    m_oCheckedOutBitmap = oOverlayBitmap;
                    // Pixels of pure magenta (255, 0, 255) become transparent in the finished
                    // icon.
                    m_oCheckedOutBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    oOverlayBitmap = oBitmap.Clone() as Bitmap;
                    oGraphics = Graphics.FromImage(oOverlayBitmap as Image);
                    iHeight = oOverlayBitmap.Size.Height - oLockedBitmap.Size.Height;
                    iHeight = 0 > iHeight ? 0 : iHeight;
                    oGraphics.DrawImage(oLockedBitmap, new Point(0, iHeight));

                    m_oLockedBitmap = oOverlayBitmap;
                    m_oLockedBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    oOverlayBitmap = oBitmap.Clone() as Bitmap;
                    oGraphics = Graphics.FromImage(oOverlayBitmap as Image);
                    iHeight = oOverlayBitmap.Size.Height - oLockedBitmap.Size.Height;
                    iHeight = 0 > iHeight ? 0 : iHeight;
                    oGraphics.DrawImage(oMixedStateBitmap, new Point(0, iHeight));

                    m_oMixedStateBitmap = oOverlayBitmap;
                    m_oMixedStateBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    // This badge is kept on its own and is only combined with the chosen icon by
                    // OverlayBitmaps in RefreshIcon.
                    m_oAssociatedFileCheckedOutBitmap = oAssociatedFileCOBitmap;
                }
            }
            catch (Exception ex)
            {
                // Errors are handed to the handler and not rethrown, so a failure here can leave
                // the menu or icon fields null.
                ExceptionHandler.HandleException(typeof(PNProductTreeNode).Namespace, ex);
            }
        }

        public PNProductTreeNode(IPCatProduct ipPCatProduct, IProductLibrary ipProductLibrary)
            : base(ipPCatProduct)
        {
            try
            {
                if (null == m_oDefaultBitmap)
                {
                    // The base constructor has already put the plain icon into LeftImages. It is
                    // captured here before RefreshIcon replaces it.
                    m_oDefaultBitmap = LeftImages[0] as Bitmap;
                }

                // Wraps the base collection so child nodes are exposed with their concrete type.
                m_oTreeNodes = new PCatTreeNodesCollection<PNInstanceTreeNode>(base.Nodes.InternalNodes);

                m_ipProductLibrary = ipProductLibrary;

                // Needs m_oDefaultBitmap already set, so this call must stay after the capture
                // above.
                RefreshIcon();

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public PCatTreeNodesCollection<PNInstanceTreeNode> Nodes
        {
            get
            {
                return m_oTreeNodes;
            }
        }

        /// <summary>
        /// Counts the product's map document and the database files of its related instances. It
        /// tallies those checked out by the current user and by others, maps the totals to one of
        /// four icons, and adds a badge when any related file is checked out. The chosen image
        /// replaces everything in LeftImages.
        /// </summary>
        public void RefreshIcon()
        {
            IPCatProduct ipPCatProduct = null;
            int iTotalDBCount = 0;
            int iCheckedOutByMeCount = 0;
            int iCheckedOutBySomeoneElseCount = 0;
            // Editor names are compared case-insensitively, by upper-casing both sides.
            string sCurrentUser = System.Environment.UserName.ToUpper();
            Bitmap oBitmap = null;

            try
            {
                if (null == (ipPCatProduct = Entry as IPCatProduct))
                {
                    return;
                }

                ICKBFile ipICKBFile = ipPCatProduct.MXD;

                // The map document is added to the total before its status is checked.
                ++iTotalDBCount;
                if (null != ipICKBFile
                    && ckbFileStatus.ckbFileStatusCheckedOut == ipICKBFile.Status)
                {
                    if (ipICKBFile.Editor.ToUpper() == sCurrentUser)
                        {
                        ++iCheckedOutByMeCount;
                    }
                    else
                    {
                        ++iCheckedOutBySomeoneElseCount;
                    }
                }

                IPCatInstanceCollection ipPCatInstanceCollection = ipPCatProduct.RelatedInstances;

                for(int i = 0; i < ipPCatInstanceCollection.Count; ++i)
                {
                    IPCatInstance ipPCatInstance = ipPCatInstanceCollection.Item(i);
                    // Instances with no database, or whose database has no file, are skipped and
                    // do not add to the total.
                    if (null != ipPCatInstance.Database)
                    {
                        ICKBFile ipGDBICKBFile = ipPCatInstance.Database.Database;
                        if (null == ipGDBICKBFile)
                        {
                            continue;
                        }

                        ++iTotalDBCount;
                        if (ckbFileStatus.ckbFileStatusCheckedOut == ipGDBICKBFile.Status)
                        {
                            if (ipGDBICKBFile.Editor.ToUpper() == sCurrentUser)
                            {
                                ++iCheckedOutByMeCount;
                            }
                            else
                            {
                                ++iCheckedOutBySomeoneElseCount;
                            }
                        }
                        else
                        {
                            // Once a db that is not checked out follows checked out ones, there is no
                            // point in counting further.
                            if (iCheckedOutByMeCount + iCheckedOutBySomeoneElseCount > 0)
                            {
                                break;
                            }
                        }
                    }
                }

                // For example, suppose the map document is not checked out and the first instance
                // database is checked out by the current user. Then the total is 2, mine is 1 and
                // others' is 0. Neither all-mine nor all-others holds, so the mixed icon is
                // chosen. If every counted file is checked out by the current user, the
                // checked-out icon is used.
                if (0 == iCheckedOutByMeCount + iCheckedOutBySomeoneElseCount)
                {
                    // No db is checked out.
                    oBitmap = m_oDefaultBitmap;
                }
                else if (iTotalDBCount == iCheckedOutByMeCount)
                {
                    // All dbs are checked out by current user.

                    oBitmap = m_oCheckedOutBitmap;
                }
                else if (iTotalDBCount == iCheckedOutBySomeoneElseCount)
                {
                    // All dbs checked out by another user.
                    oBitmap = m_oLockedBitmap;
                }
                else
                {
                    // Some dbs are checked by the current user and some other dbs are checked out by other users.
                    oBitmap = m_oMixedStateBitmap;
                }

                // The first checked-out related file adds the badge to the chosen icon; the loop
                // then stops, so the badge is drawn at most once.
                ICKBFileCollection ipICKBFileCollection = ipPCatProduct.RelatedFiles;
                for (int i = 0; i < ipICKBFileCollection.Count; ++i)
                {
                    ICKBFile ipCKBFile = ipICKBFileCollection.Item(i);
                    if (ckbFileStatus.ckbFileStatusCheckedOut == ipCKBFile.Status)
                    {
                        oBitmap = PNTreeNodeUtils.OverlayBitmaps(oBitmap, m_oAssociatedFileCheckedOutBitmap);
                        break;
                       
                    }
                }

                // Clearing the list first leaves exactly one left image, the chosen one.
                if (LeftImages.Count > 0)
                {
                    LeftImages.Clear();
                }

                LeftImages.Add(oBitmap);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public PNCommandContextMenu NodeMenu
        {
            get
            {
                // Binds every command to this node's entry. If any fails, the shared menu is
                // rebuilt from the stored ID lists and binding is tried once more. The second
                // result is ignored and the menu is returned anyway.
                if (!InitializeMenu())
                {
                    // this will rebuild the menu, probably from command
                    // translation
                    m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                        m_oProductNodeStandardCommands,
                        m_oProductNodeAllCommands,
                        out m_oCommandList);
                    InitializeMenu();
                }
                return m_oContextMenu;
            }
        }
       
        /// <summary>
        /// Prefers the product-specific command interface and falls back to the generic one; a
        /// command implementing neither is added without initialization. Returns false when
        /// initialization or adding throws. A null product adds nothing and returns true.
        /// </summary>
        private static bool InitializeProductCommand(
            IProductLibrary ipProductLibrary, IPNMenuCommand ipPNMenuCommand, IPCatProduct ipPCatProduct, 
            PNCommandContextMenu oContextMenu, bool bBeginsGroup)
        {
            try
            {
                if (null != (ipPCatProduct))
                {
                    try
                    {
                        IPNProductNodeMenuCommand ipProductCommand = ipPNMenuCommand as IPNProductNodeMenuCommand;
                        if (null != ipProductCommand)
                        {
                            ipProductCommand.Initialize(ipPCatProduct, ipProductLibrary);
                        }
                        else
                        {
                            IPNGenericNodeMenuCommand ipGenericCommand = ipPNMenuCommand as IPNGenericNodeMenuCommand;
                            if (null != ipGenericCommand)
                                ipGenericCommand.Initialize(ipPCatProduct, ipProductLibrary);
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    // Reached only when initialization did not throw; the group flag tells the
                    // menu whether a separator comes before this command.
                    PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The order of entries is the menu order, and each null adds a separator. Type GUIDs are
        /// upper-cased because Guid.ToString gives lower-case hex, and the literal IDs in the list
        /// are upper-case.
        /// </summary>
        private static void AddStandardProductCommands()
        {
            try
            {
                // The list is built only once; a later call leaves an existing list unchanged.
                if (null == m_oProductNodeStandardCommands)
                {
                    m_oProductNodeStandardCommands = new List<string>();
                    string sGUID = "";

                    m_oProductNodeStandardCommands.Add("73D5404B-9D9B-420B-B314-22571A594F40");
                    sGUID = typeof(UpdateInstancesCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oProductNodeStandardCommands.Add("3A1597E5-3751-4833-A5BE-B7C96DDD1602");
                    m_oProductNodeStandardCommands.Add("4DB00AB3-AFF0-45D4-B594-88A59BCF00C2");
                    m_oProductNodeStandardCommands.Add("EF9C2874-A26A-48BA-87F3-ADFFFD0C8736");
                    m_oProductNodeStandardCommands.Add(null);
                    sGUID = typeof(NewInstanceCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(PNDeleteNodeCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oProductNodeStandardCommands.Add(null);
                    sGUID = typeof(SelectCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(ZoomToCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oProductNodeStandardCommands.Add(null);
                    sGUID = typeof(GetLocalCopyCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(CheckOutCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(UndoCheckOutCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(CheckInCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oProductNodeStandardCommands.Add(null);
                    m_oProductNodeStandardCommands.Add("0ACD6DE6-79B1-4E83-A411-52C2E97F4B96");
                    m_oProductNodeStandardCommands.Add(null);
                    sGUID = typeof(ProductPropertiesCommandClass).GUID.ToString();
                    m_oProductNodeStandardCommands.Add(sGUID.ToUpper());

                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNProductTreeNode).Namespace, ex);
            }
        }

        /// <summary>
        /// Walks the shared command list and skips null entries, and it skips everything while the
        /// node has no entry. It stops at the first command that fails and returns false. A command
        /// begins a group when the entry before it is null. In the list [A, B, null, C], only C
        /// gets the flag.
        /// </summary>
        private bool InitializeMenu()
        {
            try
            {
                foreach (ICommand ipCommand in m_oCommandList)
                {
                    if (Entry != null && null != ipCommand)
                    {
                        // IndexOf returns the first matching position, so the group flag is taken
                        // from the first occurrence of a command.
                        int iIndex = m_oCommandList.IndexOf(ipCommand);
                        bool bBeginsGroup = iIndex > 0 && 
                            null == m_oCommandList[iIndex - 1];
                        try
                        {
                            IPNMenuCommand ipPNMenuCommand = ipCommand as IPNMenuCommand;
                            if (!InitializeProductCommand(
                                m_ipProductLibrary, ipPNMenuCommand, Entry as IPCatProduct, m_oContextMenu, bBeginsGroup))
                            {
                                return false;
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                return false;
            }

            return true;
        }

        #region helpers

        /// <summary>
        /// Gathers the database files of the product's related instances, skipping null instances,
        /// databases and files. Returns null for a null product, a null instance collection, an
        /// empty result or an error.
        /// </summary>
        private static ICKBFileCollection GetInstanceDatabases(IPCatProduct ipPCatProduct)
        {
            ICKBFileCollection ipCKBFileCollection = null;

           try
            {
                if (null != ipPCatProduct)
                {
                    IPCatInstanceCollection ipPCatInstanceCollection = ipPCatProduct.RelatedInstances;

                    if (null != ipPCatInstanceCollection)
                    {
                        ipCKBFileCollection = new CKBFileCollectionClass();

                        IPCatInstance ipPCatInstance = null;
                        for (int i = 0; i < ipPCatInstanceCollection.Count; ++i)
                        {
                            if (null != (ipPCatInstance = ipPCatInstanceCollection.Item(i)))
                            {
                                ICKBDatabase ipCKBDatabase = ipPCatInstance.Database;
                                if (null != ipCKBDatabase)
                                {
                                    ICKBFile ipCKBFile = ipCKBDatabase.Database;
                                    if (null != ipCKBFile)
                                    {
                                        ipCKBFileCollection.Add(ipCKBFile);
                                    }
                                }
                            }
                        }

                        // An empty collection becomes null, so callers only have to test for null.
                        if (0 == ipCKBFileCollection.Count)
                        {
                            ipCKBFileCollection = null;
                        }
                    }
                }
            }
             catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNProductTreeNode).Namespace, ex);
            }

            return ipCKBFileCollection;
        }

        #endregion
    }

    /// <summary>
    /// Tree node for a series entry. Its icon depends on the series template map document and
    /// related files, and its children are typed as product nodes.
    /// </summary>
    [ComVisible(false)]
    public class PNSeriesTreeNode : PCatSeriesTreeNode, IPNNodeStatus
    {
        /// <summary>
        /// Shared default icon, captured by the first constructed series node before RefreshIcon
        /// replaces the node's images.
        /// </summary>
        private static Bitmap m_oDefaultBitmap = null;
        private static Bitmap m_oCheckedOutBitmap = null;
        private static Bitmap m_oLockedBitmap = null;
        private static Bitmap m_oAssociatedFileCheckedOutBitmap = null;

        /// <summary>
        /// Typed view over the base node's InternalNodes, exposing children as PNProductTreeNode.
        /// </summary>
        private PCatTreeNodesCollection<PNProductTreeNode> m_oTreeNodes;
        private static List<string> m_oSeriesNodeStandardCommands;
        private static List<string> m_oSeriesNodeAllCommands;
        /// <summary>
        /// Filled by CreateMenu; InitializeMenu reads null entries in it as group breaks.
        /// </summary>
        private static List<ICommand> m_oCommandList;
        private IProductLibrary m_ipProductLibrary = null;
        /// <summary>
        /// Shared by every series node and bound to the current node's entry each time NodeMenu is
        /// read.
        /// </summary>
        private static PNCommandContextMenu m_oContextMenu;

        static PNSeriesTreeNode()
        {
            try
            {
                // Must run before the category lookup, which receives the standard list.
                AddStandardSeriesCommands();

                m_oSeriesNodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(
                    PNSeriesNodeMenuComponentCategory.GetCatID(), m_oSeriesNodeStandardCommands);

                // Builds the shared series menu and returns the command objects used by
                // InitializeMenu.
                m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oSeriesNodeStandardCommands, m_oSeriesNodeAllCommands, out m_oCommandList);

                if (null == m_oCheckedOutBitmap)
                {
                    Bitmap oSeriesBitmap = ProductionSolutionInternalDesktop.TreeNodeSeries16;
                    Bitmap oCheckedOutBitMap = ProductionSolutionInternalDesktop.ElementCheckOut8;
                    Bitmap oLockedBitmap = ProductionSolutionInternalDesktop.ElementLock8;
                    Bitmap oAssociatedFileCOBitmap = ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;

                    Bitmap oOverlayBitmap = oSeriesBitmap.Clone() as Bitmap;
                    Graphics oGraphics = Graphics.FromImage(oOverlayBitmap as Image);
                    // Same bottom-left placement as for products: base height minus badge height,
                    // clamped at 0.
                    int iHeight = oOverlayBitmap.Size.Height - oCheckedOutBitMap.Size.Height;
                    iHeight = 0 > iHeight ? 0 : iHeight;
                    oGraphics.DrawImage(oCheckedOutBitMap, new Point(0, iHeight));

                    m_oCheckedOutBitmap = oOverlayBitmap;
                    m_oCheckedOutBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    oOverlayBitmap = oSeriesBitmap.Clone() as Bitmap;
                    oGraphics = Graphics.FromImage(oOverlayBitmap as Image);
                    iHeight = oOverlayBitmap.Size.Height - oLockedBitmap.Size.Height;
                    iHeight = 0 > iHeight ? 0 : iHeight;
                    oGraphics.DrawImage(oLockedBitmap, new Point(0, iHeight));

                    m_oLockedBitmap = oOverlayBitmap;
                    m_oLockedBitmap.MakeTransparent(Color.FromArgb(255, 0, 255));

                    // Kept separate; RefreshIcon draws it over the chosen icon when a related file
                    // is checked out.
                    m_oAssociatedFileCheckedOutBitmap = oAssociatedFileCOBitmap;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNSeriesTreeNode).Namespace, ex);
            }
        }

        public PNSeriesTreeNode(IPCatSeries ipPCatSeries, IProductLibrary ipProductLibrary)
            : base(ipPCatSeries)
        {
            try
            {
                if (null == m_oDefaultBitmap)
                {
                    // Taken from the base node's initial image before RefreshIcon clears
                    // LeftImages.
                    m_oDefaultBitmap = LeftImages[0] as Bitmap;
                }

                m_oTreeNodes = new PCatTreeNodesCollection<PNProductTreeNode>(base.Nodes.InternalNodes);

                m_ipProductLibrary = ipProductLibrary;

                // Depends on the default icon captured above.
                RefreshIcon();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public PCatTreeNodesCollection<PNProductTreeNode> Nodes
        {
            get
            {
                return m_oTreeNodes;
            }
        }

        /// <summary>
        /// Starts from the default icon. A checked-out template map document gives the checked-out
        /// icon when its editor matches the current user, and the locked icon otherwise. Any
        /// checked-out related file then adds the badge. Nothing changes when the entry is not a
        /// series.
        /// </summary>
        public void RefreshIcon()
        {
            try
            {
                IPCatSeries ipPCatSeries = null;
                if (null != (ipPCatSeries = Entry as IPCatSeries))
                {
                    Bitmap oBitmap = m_oDefaultBitmap;
                    ICKBFile ipICKBFile = ipPCatSeries.TemplateMXD;
                    if (null != ipICKBFile
                        && ckbFileStatus.ckbFileStatusCheckedOut == ipICKBFile.Status)
                    {
                        string sICKBFileEditor = ipICKBFile.Editor;
                        string sCurrentUser = System.Environment.UserName;
                        // The comparison ignores case, because both names are upper-cased.
                        if (sICKBFileEditor.ToUpper() == sCurrentUser.ToUpper())
                        {
                            oBitmap = m_oCheckedOutBitmap;
                        }
                        else
                        {
                            oBitmap = m_oLockedBitmap;
                        }
                    }

                    ICKBFileCollection ipICKBFileCollection = ipPCatSeries.RelatedFiles;
                    for (int i = 0; i < ipICKBFileCollection.Count; ++i)
                    {
                        ICKBFile ipCKBFile = ipICKBFileCollection.Item(i);
                        if (ckbFileStatus.ckbFileStatusCheckedOut == ipCKBFile.Status)
                        {
                            // Only the first checked-out related file matters; the badge is
                            // applied once.
                            oBitmap = PNTreeNodeUtils.OverlayBitmaps(oBitmap, m_oAssociatedFileCheckedOutBitmap);
                            break;

                        }
                    }

                    // LeftImages ends with just the chosen icon.
                    if (LeftImages.Count > 0)
                    {
                        LeftImages.Clear();
                    }

                    LeftImages.Add(oBitmap);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        public PNCommandContextMenu NodeMenu
        {
            get
            {
                // On failure the shared menu is rebuilt once and rebound, and the second result is
                // not checked.
                if (!InitializeMenu())
                {
                    // this will rebuild the menu, probably from command
                    // translation
                    m_oContextMenu = PNTreeNodeUtils.CreateMenu(
                        m_oSeriesNodeStandardCommands,
                        m_oSeriesNodeAllCommands,
                        out m_oCommandList);
                    InitializeMenu();
                }
                return m_oContextMenu;
            }
        }

        /// <summary>
        /// Tries the series interface first, then the generic one. Any other menu command is
        /// initialized with the product library alone. Returns false if initialization or adding
        /// throws, and true without adding anything when the series is null.
        /// </summary>
        private static bool InitializeSeriesCommand(
            IProductLibrary ipProductLibrary, IPNMenuCommand ipPNMenuCommand, IPCatSeries ipPCatSeries,
            PNCommandContextMenu oContextMenu, bool bBeginsGroup)
        {
            try
            {
                if (null != ipPCatSeries)
                {
                    try
                    {
                        IPNSeriesNodeMenuCommand ipSeriesCommand = ipPNMenuCommand as IPNSeriesNodeMenuCommand;
                        if (null != ipSeriesCommand)
                        {
                            ipSeriesCommand.Initialize(ipPCatSeries, ipProductLibrary);
                        }
                        else
                        {
                            IPNGenericNodeMenuCommand ipGemericCommand = ipPNMenuCommand as IPNGenericNodeMenuCommand;
                            if (null != ipGemericCommand)
                                ipGemericCommand.Initialize(ipPCatSeries, ipProductLibrary);
                            else
                                ipPNMenuCommand.Initialize(ipProductLibrary);
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                    PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the series menu order once, with nulls as separators and type GUIDs upper-cased
        /// to match the literal IDs.
        /// </summary>
        private static void AddStandardSeriesCommands()
        {
            try
            {
                if (null == m_oSeriesNodeStandardCommands)
                {
                    m_oSeriesNodeStandardCommands = new List<string>();
                    string sGUID = "";
             
                    m_oSeriesNodeStandardCommands.Add("B7F5DD8D-67B4-43A4-B03B-15F87BA1DF9A");

                    sGUID = typeof(NewProductCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(PNDeleteNodeCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oSeriesNodeStandardCommands.Add(null);

                    sGUID = typeof(SelectCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(ZoomToCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oSeriesNodeStandardCommands.Add(null);

                    sGUID = typeof(GetLocalCopySeriesTemplateCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(CheckOutSeriesTemplateCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(UndoCheckOutSeriesTemplateCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(CheckInSeriesTemplateCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oSeriesNodeStandardCommands.Add(null);
                    m_oSeriesNodeStandardCommands.Add("0ACD6DE6-79B1-4E83-A411-52C2E97F4B96");
                    m_oSeriesNodeStandardCommands.Add(null);

                    sGUID = typeof(BatchManageProductsCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    sGUID = typeof(BatchImportNewProductsSeriesCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    // This command is listed only when an object can be created from its CLSID;
                    // otherwise the menu goes without it.
                    string CmSyncClsId = "82880930-54C3-42b0-95F9-562E02C56150";
                    Object CmSyncObj = ESRI.Production.Engine.RegistryHelper.CreateObjectFromCLSID(new Guid(CmSyncClsId));
                    if (null != CmSyncObj)
                        m_oSeriesNodeStandardCommands.Add(CmSyncClsId.ToUpper());

                    m_oSeriesNodeStandardCommands.Add(null);

                    sGUID = typeof(PermissionCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());

                    m_oSeriesNodeStandardCommands.Add(null);

                    sGUID = typeof(SeriesPropertiesCommandClass).GUID.ToString();
                    m_oSeriesNodeStandardCommands.Add(sGUID.ToUpper());
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(typeof(PNSeriesTreeNode).Namespace, ex);
            }
        }

        /// <summary>
        /// Binds each non-null command to this series. A command begins a group when the preceding
        /// list entry is null. The first failure returns false, which makes NodeMenu rebuild the
        /// menu.
        /// </summary>
        private bool InitializeMenu()
        {
            try
            {
                foreach (ICommand ipCommand in m_oCommandList)
                {
                    if (Entry != null && null != ipCommand)
                    {
                        int iIndex = m_oCommandList.IndexOf(ipCommand);
                        bool bBeginsGroup = iIndex > 0 &&
                            null == m_oCommandList[iIndex - 1];
                        try
                        {
                            IPNMenuCommand ipPNMenuCommand = ipCommand as IPNMenuCommand;
                            if (!InitializeSeriesCommand(
                                m_ipProductLibrary, ipPNMenuCommand, Entry as IPCatSeries, m_oContextMenu, bBeginsGroup))
                            {
                                return false;
                            }
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, ex);
                return false;
            }

            return true;
        }
    }
}
