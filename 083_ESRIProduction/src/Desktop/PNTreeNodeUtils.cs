/*
 * Gives the PN tree nodes shared helpers: converting catalog nodes into PN nodes, checking edit
 * permission up the entry hierarchy, building and updating context menus, and composing icons.
 * CreateMenu takes an ordered CLSID list, such as one from GetCommandIDsFromCategory, where nulls
 * act as separators. It returns a menu plus a flat command list in which a null marks each group
 * start. Callers later pass single commands to AddOrRemoveCommand so they are shown or hidden
 * according to their visibility. Most methods report exceptions through ExceptionHandler and
 * return null, false or a default instead of rethrowing.
 */
using System;
using System.Drawing;
using ESRI.ArcGIS.Framework;
using Infragistics.Win.UltraWinTree;
using ESRI.ArcGIS.SystemUI;
using System.Collections.Generic;

using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    #region PNTreeNodeUtils Class
    /// <summary>
    /// Provides helper methods for the nodes in the PN IUltraTreeView.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class PNTreeNodeUtils
    {
        #region Static Constructor

        static PNTreeNodeUtils()
        {
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Converts a homogeneous collection of catalog nodes into the matching PN node type, using
        /// the first element to decide the kind for the whole collection. Each new node is built
        /// from the source node's Entry and the given product library.
        /// </summary>
        public static BasePCatTreeNode[] ConvertPCatNodesToPN<T>(PCatTreeNodesCollection<T> oPCatNodesCollection, Infragistics.Win.UltraWinTree.NodeStyle eStyle, IProductLibrary ipProductLibrary) where T : BasePCatTreeNode
        {
            BasePCatTreeNode[] oBasePCatNodesCollection = null;

            try
            {
            // A null or empty collection, or a first element matching none of the kinds below,
            // leaves the result null.
            if (oPCatNodesCollection != null && oPCatNodesCollection.Count > 0)
            {
                // Only the first element is inspected. Later elements of another kind have their
                // Entry cast with "as", which yields null.
                BasePCatTreeNode ITreeNodeSample = oPCatNodesCollection[0] as BasePCatTreeNode;
                if (ITreeNodeSample is PCatSolutionTreeNode)
                {
                    PNSolutionTreeNode[] oSolutionNodeList = new PNSolutionTreeNode[oPCatNodesCollection.Count];
                    for (int iCount = 0; iCount < oPCatNodesCollection.Count; iCount++)
                    {
                        // Solution nodes keep each source node's own NodeStyle, and eStyle is
                        // ignored here. All other kinds below use eStyle.
                        oSolutionNodeList[iCount] = new PNSolutionTreeNode(oPCatNodesCollection[iCount].Entry as IPCatSolution, ipProductLibrary);
                        oSolutionNodeList[iCount].Override.NodeStyle = oPCatNodesCollection[iCount].Override.NodeStyle;
                    }
                    oBasePCatNodesCollection = (BasePCatTreeNode[])oSolutionNodeList;
                }
                else if (ITreeNodeSample is PCatClassTreeNode)
                {
                    PNClassTreeNode[] oClassNodeList = new PNClassTreeNode[oPCatNodesCollection.Count];
                    for (int iCount = 0; iCount < oPCatNodesCollection.Count; iCount++)
                    {
                        oClassNodeList[iCount] = new PNClassTreeNode(oPCatNodesCollection[iCount].Entry as IPCatClass, ipProductLibrary);
                        // Class, series, product, instance and AOI nodes all take the caller's
                        // eStyle.
                        oClassNodeList[iCount].Override.NodeStyle = eStyle;
                    }
                    oBasePCatNodesCollection = (BasePCatTreeNode[])oClassNodeList;
                }
                else if (ITreeNodeSample is PCatSeriesTreeNode)
                {
                    PNSeriesTreeNode[] oSeriesNodeList = new PNSeriesTreeNode[oPCatNodesCollection.Count];
                    for (int iCount = 0; iCount < oPCatNodesCollection.Count; iCount++)
                    {
                        oSeriesNodeList[iCount] = new PNSeriesTreeNode(oPCatNodesCollection[iCount].Entry as IPCatSeries, ipProductLibrary);
                        oSeriesNodeList[iCount].Override.NodeStyle = eStyle;
                    }
                    oBasePCatNodesCollection = (BasePCatTreeNode[])oSeriesNodeList;
                }
                else if (ITreeNodeSample is PCatProductTreeNode)
                {
                    PNProductTreeNode[] oProductNodeList = new PNProductTreeNode[oPCatNodesCollection.Count];
                    for (int iCount = 0; iCount < oPCatNodesCollection.Count; iCount++)
                    {
                        oProductNodeList[iCount] = new PNProductTreeNode(oPCatNodesCollection[iCount].Entry as IPCatProduct, ipProductLibrary);
                        oProductNodeList[iCount].Override.NodeStyle = eStyle;
                    }
                    oBasePCatNodesCollection = (BasePCatTreeNode[])oProductNodeList;
                }
                else if (ITreeNodeSample is PCatInstanceTreeNode)
                {
                    PNInstanceTreeNode[] oInstanceNodeList = new PNInstanceTreeNode[oPCatNodesCollection.Count];
                    for (int iCount = 0; iCount < oPCatNodesCollection.Count; iCount++)
                    {
                        oInstanceNodeList[iCount] = new PNInstanceTreeNode(oPCatNodesCollection[iCount].Entry as IPCatInstance, ipProductLibrary);
                        oInstanceNodeList[iCount].Override.NodeStyle = eStyle;
                    }
                    oBasePCatNodesCollection = (BasePCatTreeNode[])oInstanceNodeList;
                }
                    else if (ITreeNodeSample is PCatAOITreeNode)
                    {
                        PNAOITreeNode[] oAOINodeList = new PNAOITreeNode[oPCatNodesCollection.Count];
                        for (int iCount = 0; iCount < oPCatNodesCollection.Count; iCount++)
                        {
                            oAOINodeList[iCount] = new PNAOITreeNode(oPCatNodesCollection[iCount].Entry as IPCatAOI, ipProductLibrary);
                            oAOINodeList[iCount].Override.NodeStyle = eStyle;
                        }
                        oBasePCatNodesCollection = (BasePCatTreeNode[])oAOINodeList;
                }
            }
            }
                catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }
            // Also null if an exception was handled partway through.
            return oBasePCatNodesCollection;
        }

        /// <summary>
        /// Decides whether the current user may edit an entry. Administrators always may. Otherwise
        /// the entry's own permission (or an ancestor's) must be Write or ReadWrite. Returns false
        /// if the library or environment is unavailable, or if the entry is null.
        /// </summary>
        public static bool IsEditable(IPCatEntry ipPCatEntry)
        {
            bool bIsContains = false;

            try
            {
                IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();

                if (null != ipProductLibrary)
                {
                    IPCatEnvironment ipPCatEnvironment = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;

                    if (null != ipPCatEnvironment)
                    {
                        if ( ipPCatEnvironment.IsAdministrator)
                        {
                            bIsContains = true;
                        }
                        else
                        {
                            // A null entry, including a null parent reached through recursion,
                            // yields false for non-administrators.
                            if (null != ipPCatEntry)
                            {
                                // Entries at a level later than pcatEntryLevelInstance in the enum
                                // ordering are judged by their parent. The method recurses until
                                // it reaches an entry at instance level or earlier.
                                if (pcatEntryLevel.pcatEntryLevelInstance < ipPCatEntry.PCatID.EntryLevel)
                                {
                                    return IsEditable(ipPCatEntry.ParentEntry);
                                }
                                else
                                {
                                    // Read alone does not grant editing, and neither does None.
                                    pcatPermissionLevel ePCatPermissionLevel = GetPermissionForEntry(ipPCatEntry);
                                    bIsContains = (ePCatPermissionLevel == pcatPermissionLevel.pcatPermissionLevelWrite) || (ePCatPermissionLevel == pcatPermissionLevel.pcatPermissionLevelReadWrite);
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }

            return bIsContains;
        }

        /// <summary>
        /// Looks up the current user's explicit permission on an entry. When none is set, it walks
        /// up ParentEntry until one is found. Reaching a null parent, or lacking a library,
        /// environment, user or permission manager, yields pcatPermissionLevelNone.
        /// </summary>
        public static pcatPermissionLevel GetPermissionForEntry(IPCatEntry ipPCatEntry)
        {
            pcatPermissionLevel ePermission = pcatPermissionLevel.pcatPermissionLevelNone;
            try
            {
                if (null != ipPCatEntry)
                {
                    IProductLibrary ipProductLibrary = CDBDesktopUtilities.GetProductLibrary();

                    if (null != ipProductLibrary)
                    {
                        IPCatEnvironment ipPCatEnvironment = ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment;
                        if (null != ipPCatEnvironment)
                        {
                            IPLEnvironment ipPLEnvironment = ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment;
                            // The current user comes from the PLEnvironment component, while the
                            // permission manager comes from PCatEnvironment. Both are looked up by
                            // name on every call.
                            ICKBUser ipCKBUser = ipPLEnvironment.CurrentUser;
                            if (null != ipCKBUser)
                            {
                                IPCatPermissionManager ipPCatPermissionManager = ipPCatEnvironment.PCatPermissionManager;
                                if (null != ipPCatPermissionManager)
                                {
                                    IPCatPermission ipPCatPermission = ipPCatPermissionManager.GetPermissionByUserAndEntry(ipCKBUser, ipPCatEntry);
                                    if (null != ipPCatPermission)
                                    {
                                        ePermission = ipPCatPermission.Permission;
                                    }
                                    else
                                    {
                                        // Inheritance: the nearest ancestor with an explicit
                                        // permission decides. Each level looks the environment up
                                        // again.
                                        return GetPermissionForEntry(ipPCatEntry.ParentEntry);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }

            return ePermission;
        }

        /// <summary>
        /// Syncs one command with a menu by its current IsVisible value. A null menu or command
        /// does nothing.
        /// </summary>
        public static void AddOrRemoveCommand(PNCommandContextMenu oPNCommandContextMenu, bool bBeginsGroup, IPNMenuCommand ipPNMenuCommand)
        {
            try
            {
                if (null != oPNCommandContextMenu && null != ipPNMenuCommand)
                {

                    ESRI.ArcGIS.SystemUI.ICommand      oCommand          = ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand;
                    // Visible commands are added with the given group-start flag.
                    if (ipPNMenuCommand.IsVisible)
                    {
                        oPNCommandContextMenu.AddCommand(oCommand, bBeginsGroup);
                    }
                    else
                    {
                        // Hidden commands are removed only if present, so hiding a command that is
                        // already absent is harmless.
                        if (oPNCommandContextMenu.Contains(oCommand))
                        {
                            oPNCommandContextMenu.Remove(oCommand);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }
        }

        /// <summary>
        /// Turns a CLSID enumerator into upper-case strings, so they compare equal to the
        /// upper-cased GUID strings in the standard command lists. Returns null for a null
        /// enumerator.
        /// </summary>
        private static List<string> ConvertEnumToStringList(IComponentCategoryEnum ipEnum)
        {
            List<string> oStringList = null;

            try
            {

                if (null != ipEnum)
                {
                    oStringList = new List<string>();

                    ipEnum.Reset();
                    while (ipEnum.MoveNext())
                    {
                        // Guid.ToString produces lower-case hex, so the upper-casing here is what
                        // makes List.Contains/Remove match.
                        oStringList.Add(ipEnum.Current.ToString().ToUpper());
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }

            return oStringList;
        }
        
        /// <summary>
        /// Creates a command for each non-null CLSID in oAllCommandsList and adds it to a new
        /// context menu. It also fills oCommandList with the created commands and null group
        /// markers. oStandardCommandsList is used only for its Count, which identifies the first
        /// appended category command. With no application, the menu comes back empty and
        /// uninitialized.
        /// </summary>
        public static PNCommandContextMenu CreateMenu(List<string> oStandardCommandsList, List<string> oAllCommandsList, out List<ESRI.ArcGIS.SystemUI.ICommand> oCommandList)
        {
            PNCommandContextMenu oPNCommandMenu = new PNCommandContextMenu();
            oCommandList = new List<ESRI.ArcGIS.SystemUI.ICommand>();

            try
            {
                ESRI.ArcGIS.Framework.IApplication ipApplication = ArcApplication.Application;

                if (null != ipApplication)
                {
                    // initialize it
                    oPNCommandMenu.SetApplication(ipApplication);

                    List<string> stdCmdsToPrepend = new List<string>();
                    List<string> cmdsToPrepend = new List<string>();

                    // Only the count of the standard list is used below; its content is not read.
                    stdCmdsToPrepend = oStandardCommandsList;
                    cmdsToPrepend.AddRange(oAllCommandsList);

                    // by default dont prepend anything
                    bool bPrependGroup = false;
                    // Set by a null separator and kept until a command is actually created, so a
                    // separator before an uncreatable CLSID carries over to the next created
                    // command.
                    bool bPreviousCommandWasNow = false;

                    IPNMenuCommand ipPNMenuCommand = null;

                    // Null separators in the list are handled inside this loop.
                    foreach (string strGUID in cmdsToPrepend)
                    {
                        // Consecutive nulls just set the flag again, so they produce one group
                        // break.
                        if (null == strGUID)
                        {
                            bPreviousCommandWasNow = true;
                            continue;
                        }

                        // IndexOf returns the first occurrence. If the standard list has 9 entries
                        // including nulls, the item at index 9 (the first category-only command)
                        // begins a group.
                        bPrependGroup = cmdsToPrepend.IndexOf(strGUID) == stdCmdsToPrepend.Count;
                        // Either condition makes the command begin a group.
                        bPrependGroup = bPrependGroup == true ? true : bPreviousCommandWasNow;

                        Guid cmdGUID = new Guid(strGUID);
                        try
                        {
                            // An object that is not an IPNMenuCommand yields null and is silently
                            // skipped below.
                            ipPNMenuCommand = RegistryHelper.CreateObjectFromCLSID(cmdGUID) as IPNMenuCommand;

                        }
                        catch
                        {

                            // A CLSID that cannot be created is skipped, but
                            // bPreviousCommandWasNow stays set, so a pending separator still
                            // applies to the next created command.
                            bPrependGroup = false;
                            ipPNMenuCommand = null;
                            continue;
                        }

                        // Three shapes follow: subtype commands become a parent item with a
                        // drop-down, group commands expand their component category into a
                        // drop-down, and anything else is added directly.
                        if (null != ipPNMenuCommand)
                        {
                            // Take Care of Sub Commands
                            if (ipPNMenuCommand is ESRI.ArcGIS.SystemUI.ICommandSubType)
                            {
                                // The parent item uses subtype 0. Subtypes 1 through GetCount()
                                // each get a separate instance of the same CLSID in the drop-down.
                                PNCommandMenuItem oPNCommandMenuItem = new PNCommandMenuItem();
                                (ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommandSubType).SetSubType(0);
                                oPNCommandMenuItem.SetCommand(ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand, ipApplication);

                                // For example, GetCount() of 3 creates subtypes 1, 2 and 3, so the
                                // loop's upper bound is GetCount() + 1.
                                for (int i = 1; i < (ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommandSubType).GetCount() + 1; i++)
                                {
                                    // Each subtype needs its own instance, because SetSubType
                                    // changes the object's state.
                                    IPNMenuCommand ipPNSubTypeMenuCommand = RegistryHelper.CreateObjectFromCLSID(cmdGUID) as IPNMenuCommand;
                                    (ipPNSubTypeMenuCommand as ESRI.ArcGIS.SystemUI.ICommandSubType).SetSubType(i);
                                    PNCommandMenuItem oPNSubTypeCommandMenuItem = new PNCommandMenuItem();
                                    oPNSubTypeCommandMenuItem.SetCommand(ipPNSubTypeMenuCommand as ESRI.ArcGIS.SystemUI.ICommand, ipApplication);
                                    oPNCommandMenuItem.DropDownItems.Add(oPNSubTypeCommandMenuItem);
                                    oCommandList.Add(ipPNSubTypeMenuCommand as ESRI.ArcGIS.SystemUI.ICommand);
                                }

                                oPNCommandMenu.Items.Add(oPNCommandMenuItem);
                            }
                            // Take Care of GroupNowCommands
                            else if (ipPNMenuCommand is ESRI.Production.Engine.IGroupCommand)
                            {
                                // The group command's own item holds, as drop-down entries, every
                                // command registered in the category that it reports.
                                PNCommandMenuItem oPNCommandMenuItem = new PNCommandMenuItem();
                                oPNCommandMenuItem.SetCommand(ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand, ipApplication);

                                ESRI.ArcGIS.esriSystem.IUID ipGroupCmdCatId = (ipPNMenuCommand as ESRI.Production.Engine.IGroupCommand).ComponentCategory;

                                // Category members that are not IPNMenuCommand are skipped. Those
                                // that are get added to oCommandList, so InitializeMenu
                                // initializes them too.
                                ESRI.Production.Engine.IComponentCategoryEnum ipGroupCmdEnum = System.Runtime.InteropServices.CategoryManager.GetCLSIDsInCategory(new Guid(ipGroupCmdCatId.Value.ToString()));
                                ipGroupCmdEnum.Reset();
                                while (ipGroupCmdEnum.MoveNext())
                                {
                                    IPNMenuCommand ipPNGroupCommand = ESRI.Production.Engine.RegistryHelper.CreateObjectFromCLSID(ipGroupCmdEnum.Current) as IPNMenuCommand;

                                    if (null != ipPNGroupCommand)
                                    {
                                        PNCommandMenuItem oPNGroupCommandMenuItem = new PNCommandMenuItem();
                                        oPNGroupCommandMenuItem.SetCommand(ipPNGroupCommand as ESRI.ArcGIS.SystemUI.ICommand, ipApplication);
                                        oPNCommandMenuItem.DropDownItems.Add(oPNGroupCommandMenuItem);
                                        oCommandList.Add(ipPNGroupCommand as ESRI.ArcGIS.SystemUI.ICommand);
                                    }
                                }

                                oPNCommandMenu.Items.Add(oPNCommandMenuItem);
                            }
                            else // a standard command
                            {
                                // add the command
                                oPNCommandMenu.AddCommand(ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand, bPrependGroup);
                            }
                            // The marker is added just before the parent command. Sub-items
                            // already added to the list come earlier, so InitializeMenu sees the
                            // marker only in front of the parent.
                            if (bPrependGroup)
                            {
                                // mark this command as group begin, 
                                // check on this element is done when sorting down
                                oCommandList.Add(null);
                            }

                            // add this command
                            oCommandList.Add(ipPNMenuCommand as ESRI.ArcGIS.SystemUI.ICommand);

                            // reset the flag to ZERO
                            bPreviousCommandWasNow = false;
                        }

                    } // end foreach
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }

            return oPNCommandMenu;
        }
                
        /// <summary>
        /// Returns every CLSID registered in the category, reordered so that oSortList comes first
        /// in its own order (nulls and CLSIDs outside the category included), followed by the
        /// remaining category CLSIDs in enumeration order. Returns null if oSortList is null or the
        /// category enumerator is null.
        /// </summary>
        public static List<string> GetCommandIDsFromCategory(Guid oCatID, List<string> oSortList)
        {
            List<string> oCLSIDList = null;

            try
            {
                // Without a sort list, no category lookup is made.
                if (null != oSortList)
                {
                    List<string> oSortedCLSIDList = new List<string>();

                    IComponentCategoryEnum CLSIDCategoryEnum = System.Runtime.InteropServices.CategoryManager.GetCLSIDsInCategory(oCatID);
                    oCLSIDList = ConvertEnumToStringList(CLSIDCategoryEnum);

                    // An empty category still yields oSortList's entries.
                    if (null != oCLSIDList)
                    {
                        // Removes each sorted entry from the category list, so no CLSID appears
                        // twice. Nulls are never in the category list, so they are simply kept in
                        // the sort list.
                        foreach (string strCLSID in oSortList)
                        {
                            if (oCLSIDList.Contains(strCLSID))
                            {
                                // remove the element from the old location
                                oCLSIDList.Remove(strCLSID);
                            }
                        }

                        // reorder the list
                        oSortedCLSIDList.AddRange(oSortList);
                        // Worked example: category {A, B, C} and sort list [B, null, D] give [B,
                        // null, D, A, C].
                        oSortedCLSIDList.AddRange(oCLSIDList);

                        // set the sorted list
                        oCLSIDList.Clear();
                        // The existing list object is refilled instead of being replaced, and that
                        // same object is returned.
                        oCLSIDList.AddRange(oSortedCLSIDList);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(typeof(PNTreeNodeUtils).Namespace, e);
            }

            // Null if the enumerator was null or an exception was handled.
            return oCLSIDList;
        }

        /// <summary>
        /// Draws an overlay onto a copy of the base image, aligned to the top-right corner. Neither
        /// input is modified.
        /// </summary>
        internal static Bitmap OverlayBitmaps(Bitmap oBaseBitmap, Bitmap oOverlayBitmap)
        {
            // A null base gives null. A null overlay gives a plain copy of the base, so callers
            // always get a new bitmap when the base exists.
            if (null == oBaseBitmap)
            {
                return null;
            }

            if (null == oOverlayBitmap)
            {
                return oBaseBitmap.Clone() as Bitmap;
            }

            Bitmap oReturnBitmap = null;

            Bitmap baseBitmapCopy = oBaseBitmap.Clone() as Bitmap;
            Graphics graphicsObject = Graphics.FromImage(baseBitmapCopy);

            // Right-aligns the overlay. For example, a 20-pixel-wide base and a 6-pixel-wide
            // overlay give x = 14. An overlay wider than the base is clamped to x = 0.
            int iOverlayWidthOffset = baseBitmapCopy.Size.Width - oOverlayBitmap.Size.Width;
	    iOverlayWidthOffset = iOverlayWidthOffset < 0 ? 0 : iOverlayWidthOffset; 

            // The overlay is drawn at the top edge (y = 0).
            graphicsObject.DrawImage(oOverlayBitmap, new Point(iOverlayWidthOffset, 0));
            // Magenta (255, 0, 255) pixels in the combined image become transparent, whether they
            // came from the base or the overlay.
            baseBitmapCopy.MakeTransparent(Color.FromArgb(255, 0, 255));
            oReturnBitmap = baseBitmapCopy;

            return oReturnBitmap;
        }

        #endregion
    }
    #endregion
}
