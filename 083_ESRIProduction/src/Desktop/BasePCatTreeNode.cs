/*
 * Builds tree nodes for production catalog items on top of an UltraTreeNode. Each constructor
 * takes the node key from the entry's ID and the node text from its alias. It then loads a bitmap
 * icon from the embedded resources, turns magenta transparent and shows the bitmap as the node's
 * only left image. Catalog entry icons are cached in a static dictionary by entry level, so nodes
 * of one level share one bitmap. Subclasses fill the command GUID list by overriding
 * SetCommandGUIDList. InitializeContextMenu calls that override and then hands the list to
 * PNTreeNodeUtils.CreateMenu, which builds the drop-down menu and the matching command list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ESRI.Production.Engine;
using ESRI.ArcGIS.SystemUI;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using System.Resources;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Base class for creating Production Catalog tree nodes. It means that all 
    /// nodes which representes production catalog item should derived from this class.
    /// </summary>
    [ComVisible(false)]
    public class BasePCatTreeNode : UltraTreeNode, IPNTreeNode
    {
        protected ContextMenuStrip m_oContextMenu;
        /// <summary>
        /// Kept paired with m_ipPLEntry: the constructors and both property setters assign the two
        /// together. This one is null when the stored object is not an IPCatEntry.
        /// </summary>
        private IPCatEntry m_ipPCatEntry;
        protected ICDBObject m_ipPLEntry;
        /// <summary>
        /// Filled by SetCommandGUIDList overrides. It has to exist before InitializeContextMenu
        /// runs, which is why the constructors create it first.
        /// </summary>
        protected List<string> m_AssosiatedCommandGUIDList;
        protected PNCommandContextMenu m_oPNContextMenu;
        protected List<string> m_AssosiatedMenuNameList;
        /// <summary>
        /// Output of PNTreeNodeUtils.CreateMenu, which subclasses read when they initialize their
        /// commands. It stays null until InitializeContextMenu has run.
        /// </summary>
        protected List<ICommand> m_AssosiatedCommandList;
        /// <summary>
        /// Shared by every instance. The first icon loaded for an entry level is reused for that
        /// level, even when a later node passes a different icon path.
        /// </summary>
        private static Dictionary<pcatEntryLevel, System.Drawing.Bitmap> m_oIconDictionary = new Dictionary<pcatEntryLevel, Bitmap>();
        protected IProductLibraryObjectInfo m_ipItemInfo = null; // Contains io meta data shared among product lib objs 
        private static ResourceManager oResourceManager = new ResourceManager("ESRI.Production.Desktop.ProductionSolutionInternalDesktop", typeof(BasePCatTreeNode).Assembly);

        /// <summary>
        /// The key is the string value of the entry's ID, or empty when the entry or its ID is
        /// null. The text is the entry's alias, or empty for a null entry.
        /// </summary>
        public BasePCatTreeNode(IPCatEntry ipPCatEntry, string strIconPath) : base(((null != ipPCatEntry) && (null != ipPCatEntry.ID)) ? ((ESRI.ArcGIS.esriSystem.IUID)ipPCatEntry.ID).Value.ToString() : "", (null == ipPCatEntry) ? "" : ipPCatEntry.Alias)
        {
            try
            {
                Bitmap oBmp = null;
                if (null != ipPCatEntry)
                {
                    m_ipPCatEntry = ipPCatEntry;
                    m_ipPLEntry = ipPCatEntry;
                    // A cache hit skips the resource lookup. On a miss the bitmap is loaded and
                    // stored under this entry level for later nodes.
                    if (!m_oIconDictionary.TryGetValue(ipPCatEntry.PCatID.EntryLevel, out oBmp))
                    {
                        oBmp = oResourceManager.GetObject(strIconPath) as System.Drawing.Bitmap;
                        m_oIconDictionary.Add(ipPCatEntry.PCatID.EntryLevel, oBmp);
                    }
                    if (ipPCatEntry is IProductLibraryObject)
                        m_ipItemInfo = (ipPCatEntry as IProductLibraryObject).ObjectInfo;   // Only IPCatEntry inherit IProductLibraryObject
                }
                else
                {
                    // A null entry has no entry level to cache under, so the icon is always read
                    // from the resources.
                    oBmp = oResourceManager.GetObject(strIconPath) as System.Drawing.Bitmap;
                }
                // Pure magenta pixels become transparent. This is applied on every construction,
                // including to a bitmap taken from the shared cache.
                oBmp.MakeTransparent(Color.FromArgb(255, 0, 255));
                // Clearing first leaves exactly one left image, the icon.
                this.LeftImages.Clear();
                this.LeftImages.Add(oBmp);
                this.Override.NodeSpacingAfter = 1;
                //Create drop down menu command (in item menu)
                m_AssosiatedMenuNameList = new List<string>();
                m_AssosiatedCommandGUIDList = new List<string>();
                // This is a virtual call from the base constructor. A SetCommandGUIDList override
                // therefore runs before the subclass constructor body, so it may only rely on
                // state set up here, such as the two lists.
                InitializeContextMenu();
            }
            catch (Exception ex)
            {
                // Any failure above goes to the shared handler instead of leaving the constructor,
                // so the node can still exist with part of its state unset.
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Works like the IPCatEntry constructor but accepts any ICDBObject. The text is the alias
        /// only for an ICDBNamedObject and empty otherwise.
        /// </summary>
        public BasePCatTreeNode(ICDBObject ipCDBObjectEntry, string strIconPath) : base(((null != ipCDBObjectEntry) && (null != ipCDBObjectEntry.ID)) ? ((ESRI.ArcGIS.esriSystem.IUID)ipCDBObjectEntry.ID).Value.ToString() : "", (null == ipCDBObjectEntry || !(ipCDBObjectEntry is ICDBNamedObject)) ? "" : (ipCDBObjectEntry as ICDBNamedObject).Alias)
        {
            try
            {
                System.Drawing.Bitmap oBmp = null;
                if (null != ipCDBObjectEntry)
                {
                    m_ipPLEntry = ipCDBObjectEntry;
                    // Null when the object is not a catalog entry. Such objects skip the icon
                    // cache, and the fallback below loads their bitmap from the resources each
                    // time.
                    m_ipPCatEntry = ipCDBObjectEntry as IPCatEntry;
                    if (null != m_ipPCatEntry)
                    {
                        if (!m_oIconDictionary.TryGetValue(m_ipPCatEntry.PCatID.EntryLevel, out oBmp))
                        {
                            oBmp = oResourceManager.GetObject(strIconPath) as System.Drawing.Bitmap;
                            m_oIconDictionary.Add(m_ipPCatEntry.PCatID.EntryLevel, oBmp);
                        }
                    }
                    if (ipCDBObjectEntry is IProductLibraryObject)
                        m_ipItemInfo = (ipCDBObjectEntry as IProductLibraryObject).ObjectInfo;   // Only IPCatEntry inherit IProductLibraryObject
                }
                // Covers both a null object and a non-catalog object, neither of which touched the
                // cache.
                if (null == oBmp)
                {
                    oBmp = oResourceManager.GetObject(strIconPath) as System.Drawing.Bitmap;
                }
                oBmp.MakeTransparent(Color.FromArgb(255, 0, 255));
                this.LeftImages.Clear();
                this.LeftImages.Add(oBmp);
                this.Override.NodeSpacingAfter = 1;
                //Create drop down menu command (in item menu)
                m_AssosiatedMenuNameList = new List<string>();
                m_AssosiatedCommandGUIDList = new List<string>();
                InitializeContextMenu();
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        /// <summary>
        /// Gives a node with an empty key and text and no catalog entry. It does not call
        /// InitializeContextMenu, so the menu and command list stay null until the subclass calls
        /// it.
        /// </summary>
        public BasePCatTreeNode(string strIconPath) : base("", "")
        {
            try
            {
                Bitmap oBmp = null;
                if (null == oBmp)
                {
                    oBmp = oResourceManager.GetObject(strIconPath) as System.Drawing.Bitmap;
                }
                oBmp.MakeTransparent(Color.FromArgb(255, 0, 255));
                this.LeftImages.Clear();
                this.LeftImages.Add(oBmp);
                this.Override.NodeSpacingAfter = 1;
                //Create drop down menu command (in item menu)
                m_AssosiatedMenuNameList = new List<string>();
                m_AssosiatedCommandGUIDList = new List<string>();
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
            }
        }

        #region Properties

        /// <summary>
        /// Property for acessing IPCatEntry reference (data)
        /// </summary>
        public virtual IPCatEntry Entry
        {
            get
            {
                return m_ipPCatEntry;
            }
            set
            {
                // Setting the catalog entry also replaces the general object, so both properties
                // return the same instance.
                m_ipPCatEntry = value;
                m_ipPLEntry = m_ipPCatEntry;
            }
        }

        public virtual ICDBObject PLEntry
        {
            get
            {
                return m_ipPLEntry;
            }
            set
            {
                m_ipPLEntry = value;
                // Uses an as-cast, so assigning a non-catalog object sets Entry to null.
                m_ipPCatEntry = m_ipPLEntry as IPCatEntry;
            }
        }

        /// <summary>
        /// Context Menu
        /// </summary>
        public virtual ContextMenuStrip ContextMenu
        {
            get
            {
                return m_oContextMenu;
            }
            set
            {
                m_oContextMenu = value;
            }
        }

        /// <summary>
        /// This property stores IProductLibraryObjectInfo (common data among product catalog objects)
        /// </summary>
        public virtual IProductLibraryObjectInfo NodeInfo
        {
            get
            {
                return m_ipItemInfo;
            }
            set
            {
                m_ipItemInfo = value;
            }
        }

        /// <summary>
        /// Tree node drop down menu
        /// </summary>
        public PNCommandContextMenu NodeMenu
        {
            get
            {
                return m_oPNContextMenu;
            }
        }

        #endregion

        //set the context menu
        public virtual void InitializeContextMenu()
        {
            // Runs first so the GUID list is complete before the menu is created from it.
            SetCommandGUIDList();
            m_oPNContextMenu = PNTreeNodeUtils.CreateMenu(m_AssosiatedMenuNameList, m_AssosiatedCommandGUIDList, out m_AssosiatedCommandList);
        }

        /// <summary>
        /// Empty by default, which yields a menu with no commands. Subclasses add GUIDs to
        /// m_AssosiatedCommandGUIDList.
        /// </summary>
        public virtual void SetCommandGUIDList()
        {

        }
    }
}
