using System;
using System.Runtime.InteropServices;
using System.Drawing;

using System.Collections.Generic;

#region Additional Namespaces
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;

using ESRI.Production.Engine;
#endregion


namespace ESRI.Production.Desktop
{

  /// <summary>
  /// A UI container representing a PCat AOI that is attached to
  /// the tree display in the project window.
  /// </summary>
  [ComVisible(false)]
  public class PNAOITreeNode : PCatAOITreeNode, IPNTreeNode, IPNNodeStatus
  {

    #region private vars

    private static List<string> m_oAOINodeStandardCommands;
    private static Bitmap m_oDefaultBitmap = null;
    private static Bitmap m_oAssociatedFileCheckedOutBitmap;
    private static List<string> m_oAOINodeAllCommands;
    private static List<ICommand> m_oCommandList;
    private IProductLibrary m_ipProductLibrary;
    private static PNCommandContextMenu m_oContextMenu;
    #endregion private vars


    #region constructor

    static PNAOITreeNode()
    {
      try
      {
        // The standard list must exist before the category lookup, because that lookup takes the
        // standard list as input.
        AddStandardAOICommands();
        m_oAOINodeAllCommands = PNTreeNodeUtils.GetCommandIDsFromCategory(PNAOINodeMenuComponentCategory.GetCatID(), m_oAOINodeStandardCommands);

        m_oContextMenu = PNTreeNodeUtils.CreateMenu(m_oAOINodeStandardCommands, m_oAOINodeAllCommands, out m_oCommandList);

        #region load the icons
        // perform each one indepently, so if one fails we still will 
        // display those that we can.

        if (null == m_oAssociatedFileCheckedOutBitmap)
        {
          Bitmap checkedOutOverlay = ESRI.Production.Desktop.ProductionSolutionInternalDesktop.AssociatedFileCheckOut8;

          m_oAssociatedFileCheckedOutBitmap = checkedOutOverlay;
        }

        #endregion
      }
      catch (System.Exception ex)
      {
        // Exceptions are handled here so the static constructor never throws. A throwing static
        // constructor would leave the type unusable for the rest of the process.
        ExceptionHandler.HandleException(typeof(PNInstanceTreeNode).Namespace, ex);
      }
    } // static PNAOITreeNode

    /// <summary>
    /// Initialize a new instance of the <see cref="Infragistics.WinTree.UltraTreeNod">UltraTreeNode</see> class. 
    /// Assigns the managed object to the underlying representation.   
    /// </summary>
    /// <param name="ipPCatAOI">The PCatAOI object to manage.</param>
    public PNAOITreeNode(IPCatAOI ipPCatAOI, IProductLibrary ipProductLibrary) : base(ipPCatAOI)
    {
      m_ipProductLibrary = ipProductLibrary;

      //this 'if' case is executed when the first node is created.
      //we need to grab the corresponding default image so the image can be changed dynamically.
      if (null == m_oDefaultBitmap)
      {
        // The first node's original image is captured once and shared by every AOI node. It must
        // be read before RefreshIcon replaces the LeftImages.
        m_oDefaultBitmap = (base.LeftImages[0] as System.Drawing.Bitmap);
      }
    } // PNAOITreeNode
    #endregion constructor

    #region IPNTreeNode Members
    /// <summary>
    /// Shows the checked out overlay when a related file of the AOI is checked out.
    /// </summary>
    public void RefreshIcon()
    {
      try
      {
        IPCatAOI aoi = null;
        if (null != (aoi = Entry as IPCatAOI))
        {
          Bitmap currentBitmap = m_oDefaultBitmap;
          ICKBFileCollection files = aoi.RelatedFiles;
          // A single overlay is enough however many related files are checked out. The loop stops
          // at the first one found.
          for (int i = 0; i < files.Count; ++i)
          {
            if (ckbFileStatus.ckbFileStatusCheckedOut == files.Item(i).Status)
            {
              currentBitmap = PNTreeNodeUtils.OverlayBitmaps(currentBitmap, PNAOITreeNode.m_oAssociatedFileCheckedOutBitmap);
              break;
            }
          }
          // The image list is replaced rather than appended to, so repeated refreshes never stack
          // icons.
          this.LeftImages.Clear();
          this.LeftImages.Add(currentBitmap);
        }
      }
      catch (Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
      }
    } //RefreshIcon

    #endregion IPNTreeNode Members

    #region public properties
    /// <summary>
    /// build the context menu.
    /// </summary>
    public PNCommandContextMenu NodeMenu
    {
      get
      {
        // If initialization fails, the shared menu and command list are rebuilt and initialized
        // again. The result of that second attempt is not checked, and the shared menu is returned
        // either way.
        if (false == InitializeMenu())
        {
          PNAOITreeNode.m_oContextMenu = PNTreeNodeUtils.CreateMenu(PNAOITreeNode.m_oAOINodeStandardCommands, PNAOITreeNode.m_oAOINodeAllCommands, out m_oCommandList);
          InitializeMenu();
        }
        return PNAOITreeNode.m_oContextMenu;
      }
    }
    #endregion public properties

    #region private methods

    private static bool InitializeAOICommand(IProductLibrary ipProductLibrary, IPNMenuCommand ipPNMenuCommand, IPCatAOI ipPCatAOI, PNCommandContextMenu oContextMenu, bool bBeginsGroup)
    {
      try
      {
        //initialize the *new* instance of the specific command using the AOINodeMenuComponentCategory,
        //since this is an 'AOI' tree node
        if (null != ipPCatAOI)
        {
          try
          {
            // The AOI-specific interface is preferred. The generic entry interface is only a
            // fallback. A command that implements neither is still added to the menu without being
            // initialized.
            IPNAOINodeMenuCommand ipPNMenuCommandForAOI = ipPNMenuCommand as IPNAOINodeMenuCommand;
            if (null != ipPNMenuCommandForAOI)
            {
              ipPNMenuCommandForAOI.Initialize(ipPCatAOI, ipProductLibrary);
            }
            else
            {
              IPNGenericNodeMenuCommand ipPNGenericNodeMenuCommand = ipPNMenuCommand as IPNGenericNodeMenuCommand;
              if (null != ipPNGenericNodeMenuCommand)
              {
                ipPNGenericNodeMenuCommand.Initialize(ipPCatAOI as IPCatEntry, ipProductLibrary);
              }
            }
          }
          catch (System.Exception)
          {

            // An initialization failure is not logged here. It returns false before the command is
            // added to the menu.
            return false;
          }
          PNTreeNodeUtils.AddOrRemoveCommand(oContextMenu, bBeginsGroup, ipPNMenuCommand);
        }
      }
      catch (System.Exception ex)
      {
        ExceptionHandler.HandleException(typeof(PNAOITreeNode).Namespace, ex);
        return false;
      }
      return true;
    }

    private static void AddStandardAOICommands()
    {
      try
      {
        // The list is built only once per process, so later calls leave any outside customizations
        // in place.
        if (null == m_oAOINodeStandardCommands)
        {

          m_oAOINodeStandardCommands = new List<string>();

          // just add default ones kind of to the public variable so we can customize from outside

          string strClassID = "";

          // "Assign Selected Features" command
          strClassID = typeof(AssignToSelectedAOICommandClass).GUID.ToString();
          // Class IDs are stored in upper case so they match the IDs returned from the category
          // lookup.
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // "Assign Extent of Data frame" command
          strClassID = typeof(AssignToExtentAOICommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // "Remove" command
          strClassID = typeof(RemoveAOICommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // "Delete Node" command
          strClassID = typeof(PNDeleteNodeCommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // A null entry marks a menu separator. The order of this list is the order the menu is
          // shown in.
          m_oAOINodeStandardCommands.Add(null);

          // "Select in MXD" command
          strClassID = typeof(SelectCommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // "Zoom To" command
          strClassID = typeof(ZoomToCommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // "Flash" command
          strClassID = typeof(FlashCommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

          // Two nulls in a row still produce one group break, because only the entry just before a
          // command is checked.
          m_oAOINodeStandardCommands.Add(null);
          m_oAOINodeStandardCommands.Add(null);

          // "Properties" command
          strClassID = typeof(ESRI.Production.Desktop.AOIPropertiesCommandClass).GUID.ToString();
          m_oAOINodeStandardCommands.Add(strClassID.ToUpper());

        }
      }
      catch (System.Exception ex)
      {
        ExceptionHandler.HandleException(typeof(PNAOITreeNode).Namespace, ex);
      }
    } // AddStandardAOICommands
    #endregion private methods

    /// <summary>
    /// helper function to initialize the menu.  
    /// </summary>
    /// <remarks>this function is called on each [re]set, so it is not
    /// required to do things from scratch each time</remarks>
    private bool InitializeMenu()
    {
      try
      {
        foreach (ICommand oCommand in m_oCommandList)
        {
          // A node with no entry skips every command, and the loop still reports success.
          if (null == Entry)
          {
            continue;
          }

          if (null != oCommand)
          {
            // looks through the old list to see if the current menu separator needs
            // to begin a group
            int i = m_oCommandList.IndexOf(oCommand);
            // A null entry in the command list is a separator. The command right after one starts
            // a new menu group. IndexOf finds the first match, so a command listed twice gets the
            // group flag of its first position.
            bool bBeginsGroup = (i > 0) && (null == m_oCommandList[i - 1]);

            try
            {
              // if the associated node doesn't initialize all the commands successfully,
              // we don't want to display its menu at all
              IPNMenuCommand ipPNMenuCommand = oCommand as IPNMenuCommand;
              if (false == InitializeAOICommand(m_ipProductLibrary, ipPNMenuCommand, Entry as IPCatAOI, m_oContextMenu, bBeginsGroup))
              {
                // One command that fails to initialize stops the loop, and the menu is treated as
                // not ready.
                return false;
              }
            }
            catch (System.Exception)
            {
              return false;
            }
          }
        }
        return true;
      }
      catch (System.Exception ex)
      {
        ExceptionHandler.HandleException(this.GetType().Namespace, ex);
        return false;
      }
    }
  } // PNAOITreeNode
}
