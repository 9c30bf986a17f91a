/*
 * A Windows Forms user control that lets a user pick a table or feature class, or one of its
 * subtypes, from the layers and standalone tables of the application's focus map. It can add a
 * where clause and a full-database flag, and turns the choice into a reviewer resource with
 * filters. Initialize fills a drop-down tree through LoadClasses. The mouse, key and popup
 * handlers move the pick into m_ipNode; the Closed handler then sets the button text, subtype code
 * and tooltip. SetResource reads an existing resource back into the controls, while GetResource
 * builds a new resource and filter set from them. Initialize has to run first, because with an
 * empty tree SetSelectedInTree finds nothing and returns false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.Reviewer.Public.Desktop;
using ESRI.Reviewer.Public.Engine;
using ESRI.Reviewer.Engine;
using ESRI.Reviewer.Desktop;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Geometry;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using System.ComponentModel;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GeoDatabaseExtensions;
using System.Windows.Forms.Integration;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using System.ComponentModel.Design;
using System.Resources;
using ESRI.ArcGIS.Framework;


namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{  
  /// <summary>
  /// The selected tree node held in m_ipNode is the one value that the Dataset property, the SQL
  /// button and GetResource all read. Other members only change it or show it.
  /// </summary>
  [ComVisible(false)]
  public class RevDatasetControl : System.Windows.Forms.UserControl, IRevDatasetControl, IRevResourceControl
  {
    protected System.Windows.Forms.GroupBox grpDataset;
    protected System.Windows.Forms.CheckBox chkFullDatabase;
    protected System.Windows.Forms.TextBox txtWhereClause;
    protected System.Windows.Forms.Label lblWhereClause;
    protected System.Windows.Forms.Button btnSQL;
    protected System.Windows.Forms.Label lblDataset;
    /// <summary>
    /// Public, so that callers can read or drive the button and the tree directly.
    /// InitializeComponent makes the tree the popup content that this button opens.
    /// </summary>
    public Infragistics.Win.Misc.UltraDropDownButton InfragisticsDropDownDataset;
    private Infragistics.Win.Misc.UltraPopupControlContainer InfragisticsPopupContainerDataset;
    public Infragistics.Win.UltraWinTree.UltraTree InfragisticsTreeDataset;

    /// <summary>
    /// Stored by Initialize and used by LoadClasses through CanAdd and IncludeSubtype. When it is
    /// null, every feature class is accepted and subtypes are included.
    /// </summary>
    private IResourceControlFilter m_ipResourceControlFilter = null;
    /// <summary>
    /// Set by Initialize. btnSQL_Click uses whether it is null to decide if a failed query builder
    /// call is retried without a parent window.
    /// </summary>
    private ESRI.ArcGIS.Framework.IApplication m_ipApp = null;
    /// <summary>
    /// The current selection, either a dataset node or a subtype node. Mouse, key and
    /// SetSelectedInTree changes write here; tree.ActiveNode alone is not what the getters read.
    /// </summary>
    protected Infragistics.Win.UltraWinTree.UltraTreeNode m_ipNode = null;
    /// <summary>
    /// The node that was selected before the latest pick. The Closed handler compares its dataset
    /// with the new one to decide whether the where clause must be cleared.
    /// </summary>
    protected Infragistics.Win.UltraWinTree.UltraTreeNode m_ipPreviousNode = null;
    /// <summary>
    /// The two tooltips show node Tag strings (name, workspace and version) instead of the tree's
    /// own tips. Both are created in the constructors and released explicitly in Dispose.
    /// </summary>
    protected Infragistics.Win.ToolTip m_TreeNodeToolTip = null;
    protected Infragistics.Win.ToolTip m_DropDownToolTip = null;
    /// <summary>
    /// A value of -1 means that no subtype is chosen. Only the Closed handler and SetSelectedInTree
    /// write it, so it can lag behind m_ipNode until the popup closes.
    /// </summary>
    protected int m_iSubtypeCode = -1;

    /// <summary>
    /// Raised from InfragisticsDropDownDataset_TextChanged, so subscribers learn of every new
    /// selection through the change to the button caption.
    /// </summary>
    public event EventHandler RevDatasetControl_TextChanged = null;

    /// <summary>
    /// Chooses which resource class GetResource creates. Without the typed constructor it stays a
    /// feature class resource.
    /// </summary>
    protected ESRI.Production.Engine.reviewerResourceType m_eResourceType = ESRI.Production.Engine.reviewerResourceType.ReviewerResourceFeatureClass;

    /// <summary>
    /// Holds the popup container created in InitializeComponent, so that Dispose(true) releases it
    /// together with the other components.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Constructors
    /// <summary>
    /// Builds the designer controls and attaches the tooltips, then clears the active node so
    /// nothing counts as selected until a user or SetResource picks one. It also turns on root
    /// lines and has expansion indicators checked only when a node is displayed.
    /// </summary>
    public RevDatasetControl()
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();

      // The tooltips are created after InitializeComponent because the controls that own them must
      // already exist.
      m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeDataset);
      m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownDataset);
      InfragisticsTreeDataset.ActiveNode = null;
      InfragisticsTreeDataset.ShowRootLines = true;
      InfragisticsTreeDataset.Override.ShowExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
    }

    /// <summary>
    /// Does the same as the default constructor but fixes the resource type that GetResource will
    /// build. It leaves the root line and expansion indicator settings as the designer set them.
    /// </summary>
    public RevDatasetControl(ESRI.Production.Engine.reviewerResourceType eResourceType)
    {
      m_eResourceType = eResourceType;
      // This call is required by the Windows Form Designer.
      InitializeComponent();

      m_TreeNodeToolTip = new Infragistics.Win.ToolTip(InfragisticsTreeDataset);
      m_DropDownToolTip = new Infragistics.Win.ToolTip(InfragisticsDropDownDataset);
      InfragisticsTreeDataset.ActiveNode = null;
    }

    ~RevDatasetControl()
    {
      // Finalizer calls Dispose(false)
      Dispose(false);
    }
    // Dispose(bool disposing) executes in two distinct scenarios.
    // If disposing equals true, the method has been called directly
    // or indirectly by a user's code. Managed and unmanaged resources
    // can be disposed.
    // If disposing equals false, the method has been called by the 
    // runtime from inside the finalizer and you should not reference 
    // other objects. Only unmanaged resources can be disposed.
    protected override void Dispose(bool disposing)
    {
      // Only the explicit path disposes the designer components, which include the popup
      // container.
      if (disposing)
      {
                if (components != null)
                {
                    components.Dispose();
                }
      }
      // cleanup your own infragistics components
      if (!m_TreeNodeToolTip.Disposed)
      {
        // The tooltips are released on both the explicit and the finalizer path. The Disposed
        // checks keep a repeated Dispose call from disposing them twice.
        m_TreeNodeToolTip.Dispose();
      }
      if (!m_DropDownToolTip.Disposed)
      {
        m_DropDownToolTip.Dispose();
      }
      // Clearing components makes a later Dispose(true) skip the component disposal, because of
      // the null check above.
      components = null;
      
      //--Assign null to any pointers declared in this class
      m_ipResourceControlFilter = null;
      m_ipApp = null;
      m_ipNode = null;

      base.Dispose(disposing);

      // Once disposal has happened, the finalizer has nothing left to do, so finalization is
      // suppressed.
      GC.SuppressFinalize(this);
    }
    #endregion Constructors

    #region Public Properties
    /// <summary>
    /// Resolved from m_ipNode on every read. A dataset node gives its own dataset and a subtype
    /// node gives its parent's dataset. The result is null when nothing is selected or when a
    /// subtype's parent is not a dataset node.
    /// </summary>
    public ESRI.ArcGIS.Geodatabase.IDataset Dataset
    {
      get 
      {
        if (m_ipNode != null)
        {
          if (m_ipNode is ReviewerInfragisticsDatasetNode)
          {
            return (m_ipNode as ReviewerInfragisticsDatasetNode).Dataset;
          }
          else if (m_ipNode is ReviewerInfragisticsSubtypeNode)
          {
            ReviewerInfragisticsDatasetNode parentNode = (m_ipNode as ReviewerInfragisticsSubtypeNode).Parent as ReviewerInfragisticsDatasetNode;
            if (parentNode != null)
              return parentNode.Dataset;
            else
              return null;
          }
          else
          {
            return null;
          }
        }
        else
        {
          return null;
        }
      }
    }

    /// <summary>
    /// Reports the code last committed by the Closed handler or SetSelectedInTree, not necessarily
    /// the code of the node that is highlighted right now.
    /// </summary>
    public int SubtypeCode
    {
      get
      {
        return m_iSubtypeCode;
      }
    }

    /// <summary>
    /// These properties pass straight through to the Text or Checked value of the child controls;
    /// the control keeps no copy of its own.
    /// </summary>
    public string GroupBoxTitle
    {
      get { return grpDataset.Text; }
      set { grpDataset.Text = value; }
    }
    public bool CheckFullDatabase
    {
      get { return chkFullDatabase.Checked; }
      set { chkFullDatabase.Checked = value; }
    }


    public string TextWhereClause
    {
      get { return txtWhereClause.Text; }
      set { txtWhereClause.Text = value; }
    }

    public string LabelDatasetCaption
    {
      get { return lblDataset.Text; }
      set { lblDataset.Text = value; }
    }

    public string LabelWhereClause
    {
      get { return lblWhereClause.Text; }
      set { lblWhereClause.Text = value; }
    }

    /// <summary>
    /// Gets or sets the name of the dataset. For use with testing framework.
    /// No debug risk..if does not get set to anything in framework setting to button
    /// will result in empty button...not a problem.
    /// </summary>
    /// <value>The name of the dataset.</value>
    public string DatasetName
    {
      get { return InfragisticsDropDownDataset.Text; }
      set { InfragisticsDropDownDataset.Text = value; }
    }
    #endregion Public Properties

    #region InfragisticsControl2B Event Handlers
    /// <summary>
    /// Opens the query builder on the selected dataset, seeded with the current where clause, and
    /// writes the result back unless the dialog was canceled. When nothing is selected, a localized
    /// warning is shown instead. Any exception is swallowed, so the click then simply has no
    /// effect.
    /// </summary>
    private void btnSQL_Click(object sender, EventArgs eArgs)
    {
      try
      {
        // Both an active node and at least one selected node are required; if either is missing,
        // the else branch shows the warning.
        if (InfragisticsTreeDataset.ActiveNode != null && InfragisticsTreeDataset.SelectedNodes.Count > 0)
        {
          ReviewerInfragisticsDatasetNode nodeDataset = null;
          ReviewerInfragisticsSubtypeNode nodeSubtype = null;
          nodeDataset = m_ipNode as ReviewerInfragisticsDatasetNode;
          nodeSubtype = m_ipNode as ReviewerInfragisticsSubtypeNode;
          // Looks up the localized warning text by resource base name in this control's own
          // assembly.
          ResourceManager resources = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
          if (nodeDataset == null && nodeSubtype == null)
          {
            DialogResult result = MessageBox.Show(resources.GetString("SelectFeat"),
               resources.GetString("MissingFeat"), MessageBoxButtons.OK, MessageBoxIcon.Warning);            
          }
          else
          {
            // For a subtype pick, the query builder runs against the parent dataset, so the clause
            // is written for the whole table rather than for that subtype alone.
            if (nodeDataset == null && nodeSubtype != null)
            {
              nodeDataset = nodeSubtype.Parent as ReviewerInfragisticsDatasetNode;
              if (nodeDataset == null)
                return;
            }

            IRevQueryBuilderDialog queryBuilder = new ESRI.Reviewer.Engine.RevQueryBuilderDialog();
            ESRI.ArcGIS.Geodatabase.IDataset m_ipDataset = nodeDataset.Dataset;
            if (m_ipDataset != null)
            {
              string sCurrentWhereClause = txtWhereClause.Text;
              queryBuilder.WhereClause = sCurrentWhereClause;
              ESRI.ArcGIS.Geodatabase.ICursor ipCursor = null;
              // Without an application, a failure while passing the parent form handle (for
              // example a null ParentForm) is retried with IntPtr.Zero, so the dialog opens
              // without an owner. With an application, such a failure is ignored and the clause
              // stays unchanged unless the builder reports that it was not canceled.
              if (m_ipApp == null)
              {
                try
                {
                  ipCursor = queryBuilder.SelectRows(m_ipDataset as ESRI.ArcGIS.Geodatabase.ITable, this.ParentForm.Handle);
                }
                catch (Exception)
                {
                  ipCursor = queryBuilder.SelectRows(m_ipDataset as ESRI.ArcGIS.Geodatabase.ITable, System.IntPtr.Zero);
                }
              }
              else
              {
                try
                {
                  ipCursor = queryBuilder.SelectRows(m_ipDataset as ESRI.ArcGIS.Geodatabase.ITable, this.ParentForm.Handle);
                }
                catch (Exception)
                {
                }
              }
              // InitializeComponent makes the text box read-only, so this dialog is the only path
              // in the interface that edits the where clause. Canceling keeps the old text.
              if (!queryBuilder.WasCanceled)
              {
                txtWhereClause.Text = queryBuilder.WhereClause;
              }
            }
          }
        }
        else
        {
          ResourceManager resources = new ResourceManager("ESRI.Reviewer.Desktop.ReviewerDesktopDotNet", this.GetType().Assembly);
          DialogResult result = MessageBox.Show(resources.GetString("SelectFeat"),
              resources.GetString("MissingFeat"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Enter or Return makes the first selected node the current one, saves the previous node and
    /// closes the popup, which lets the Closed handler update the button. Escape only closes the
    /// popup, so the Closed handler rewrites the button from the unchanged m_ipNode.
    /// </summary>
    private void InfragisticsTreeDataset_KeyDown(object sender, System.Windows.Forms.KeyEventArgs eArgs)
    {
      if (eArgs.KeyCode == Keys.Enter || eArgs.KeyCode == Keys.Return)
      {
        // Raises the tree's Click event as if the user had clicked it, before the selection is
        // committed.
        this.InvokeOnClick(InfragisticsTreeDataset, EventArgs.Empty);

        UltraTree m = sender as UltraTree;
        if (m != null && m.SelectedNodes.Count > 0)
        {
          UltraTreeNode n = m.SelectedNodes[0];
          n.Selected = true;
          InfragisticsTreeDataset.ActiveNode = n;
          m_ipPreviousNode = m_ipNode;
          m_ipNode = n;

          // FromControl returns the popup container that hosts the tree, or null when the tree is
          // not currently shown in a popup.
          UltraPopupControlContainer m_PopUpContainer =
          UltraPopupControlContainer.FromControl(sender as Control);
          if (m_PopUpContainer != null)
            m_PopUpContainer.Close();
        }
      }
      else if (eArgs.KeyCode == Keys.Escape)
      {
        UltraPopupControlContainer m_PopUpContainer =
                UltraPopupControlContainer.FromControl(sender as Control);
        if (m_PopUpContainer != null)
          m_PopUpContainer.Close();
      }
    }

    /// <summary>
    /// Hit-tests the mouse point. A click on a node's text or selectable area makes it the only
    /// selection, records it as m_ipNode and closes the popup. A Ctrl-click on the expansion
    /// indicator of a root node that has children expands or collapses the whole tree.
    /// </summary>
    private void InfragisticsTreeDataset_MouseDown(object sender, System.Windows.Forms.MouseEventArgs eArgs)
    {
      try
      {
        UltraTree m = sender as UltraTree;
        Infragistics.Win.UIElement hitElement = m.UIElement.ElementFromPoint(new System.Drawing.Point(eArgs.X, eArgs.Y));
        UltraTreeNode selectNode = hitElement != null ? hitElement.GetContext(typeof(UltraTreeNode)) as UltraTreeNode : null;
        UltraPopupControlContainer m_PopUpContainer =
                UltraPopupControlContainer.FromControl(m);

        if (hitElement is NodeSelectableAreaUIElement | hitElement is NodeTextUIElement)
        {
          if (selectNode != null)
          {
            InfragisticsTreeDataset.SelectedNodes.Clear();
            selectNode.Selected = true;
            InfragisticsTreeDataset.ActiveNode = selectNode;
            m_ipPreviousNode = m_ipNode;
            m_ipNode = selectNode;
          }

          // Close the pop-up window only if a node is selected by mouse-down
          if (m.SelectedNodes.Count == 0)
            return;

          if (m_PopUpContainer != null)
            m_PopUpContainer.Close();
        }
        else if (hitElement is ExpansionIndicatorUIElement)
        {
          // If the clicked root node reports Expanded, every node that has children is expanded;
          // otherwise the whole tree collapses. Without Ctrl, the tree's default toggle is left
          // alone.
          if (selectNode != null && selectNode.IsRootLevelNode && selectNode.HasNodes)
          {
            bool ctrlKey = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            if (ctrlKey)
            {
              if (selectNode.Expanded)
              {
                InfragisticsTreeDataset.ExpandAll(ExpandAllType.OnlyNodesWithChildren);
              }
              else
              {
                InfragisticsTreeDataset.CollapseAll();
              }
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Hides the node tooltip when the pointer leaves the tree, so it does not stay on screen over
    /// the closed popup.
    /// </summary>
    private void InfragisticsTreeDataset_MouseLeave(object sender, System.EventArgs eArgs)
    {
      m_TreeNodeToolTip.Hide();
    }

    /// <summary>
    /// A click on the button closes the popup if it is open.
    /// </summary>
    private void InfragisticsDropDownDataset_Click(object sender, System.EventArgs eArgs)
    {
      InfragisticsPopupContainerDataset.Close();
    }

    /// <summary>
    /// Shows the full Tag text of the current node while the pointer hovers over the button. A
    /// dataset Tag holds name, workspace and version; a subtype Tag also holds the subtype name.
    /// The tree tooltip is hidden first so that only one of the two shows.
    /// </summary>
    private void InfragisticsDropDownDataset_MouseHover(object sender, System.EventArgs e)
    {

      try
      {
        m_TreeNodeToolTip.Hide();
        if (InfragisticsTreeDataset.SelectedNodes.Count > 0)
        {

          ReviewerInfragisticsDatasetNode nodeDataset = m_ipNode as ReviewerInfragisticsDatasetNode;
          ReviewerInfragisticsSubtypeNode nodeSubtype = m_ipNode as ReviewerInfragisticsSubtypeNode;

          if (nodeDataset != null)
          {
            m_DropDownToolTip.ToolTipText = nodeDataset.Tag.ToString();
          }
          else if (nodeSubtype != null)
          {
            m_DropDownToolTip.ToolTipText = nodeSubtype.Tag.ToString();
          }
          m_DropDownToolTip.Show();
        }
      }
      catch (Exception)
      {
      }
    }

    private void InfragisticsDropDownDataset_MouseLeave(object sender, System.EventArgs e)
    {
      m_DropDownToolTip.Hide();
    }

    /// <summary>
    /// Shows the Tag of the node under the pointer. The tooltip is not updated when the pointer is
    /// over empty space or over a node without a Tag.
    /// </summary>
    private void InfragisticsTreeDataset_MouseMove(object sender, System.Windows.Forms.MouseEventArgs eArgs)
    {
      try
      {
        UltraTreeNode node = InfragisticsTreeDataset.GetNodeFromPoint(eArgs.X, eArgs.Y);
        if (node != null)
          if (node.Tag != null)
          {
            string fullName = node.Tag.ToString();
            m_TreeNodeToolTip.ToolTipText = fullName;
            m_TreeNodeToolTip.Show();
          }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Public and virtual, so derived controls can add behavior. It forwards the event with this
    /// control as the sender.
    /// </summary>
    public virtual void InfragisticsDropDownDataset_TextChanged(object sender, System.EventArgs e)
    {
      if (RevDatasetControl_TextChanged != null)
      {
        RevDatasetControl_TextChanged(this, e);
      }
    }

    /// <summary>
    /// Collapses the tree and reselects the stored node so the popup opens at the current choice.
    /// It then sizes the tree to the button's width and 350 pixels of height. The span is measured
    /// from the top of the first root node to the top of the last; since the tree was just
    /// collapsed, only root nodes count. For example, 20 roots that are 18 pixels apart span 342,
    /// so there is no scroll bar, while 21 roots span 360, which is more than 350, so vertical
    /// scrolling is enabled and the active node is brought into view.
    /// </summary>
    private void InfragisticsPopupContainerDataset_Opening(object sender, CancelEventArgs e)
    {
      ReviewerInfragisticsDatasetNode nodeDataset = m_ipNode as ReviewerInfragisticsDatasetNode;
      ReviewerInfragisticsSubtypeNode nodeSubtype = m_ipNode as ReviewerInfragisticsSubtypeNode;
      InfragisticsTreeDataset.CollapseAll();

      if (nodeSubtype != null)
      {
        nodeDataset = nodeSubtype.Parent as ReviewerInfragisticsDatasetNode;
        if (nodeDataset != null)
        {
          // The parent's dataset name and workspace location find the root node, and the subtype
          // code then picks its child.
          SetSelectedInTree(InfragisticsTreeDataset, InfragisticsDropDownDataset, nodeDataset.Dataset.Name, nodeDataset.WorkspaceLocation, nodeSubtype.SubtypeCode);
        }
      }
      else if (nodeDataset != null)
      {
        SetSelectedInTree(InfragisticsTreeDataset, InfragisticsDropDownDataset, nodeDataset.Dataset.Name, nodeDataset.WorkspaceLocation, -1);
      }

      int height = 350;
      this.InfragisticsTreeDataset.Size = new System.Drawing.Size(this.InfragisticsDropDownDataset.Size.Width, height);

      if (0 < InfragisticsTreeDataset.Nodes.Count)
      {
        int nodeWidth = InfragisticsTreeDataset.Nodes[InfragisticsTreeDataset.Nodes.Count - 1].Bounds.Top
                                                   - InfragisticsTreeDataset.Nodes[0].Bounds.Top;
        if (nodeWidth > height)
        {
          InfragisticsTreeDataset.Scrollable = Scrollbar.Vertical;
          InfragisticsTreeDataset.TopNode = InfragisticsTreeDataset.ActiveNode;
          if (InfragisticsTreeDataset.ActiveNode != null)
            InfragisticsTreeDataset.ActiveNode.BringIntoView();
        }
        else
        {
          InfragisticsTreeDataset.Scrollable = Scrollbar.None;
          InfragisticsTreeDataset.TopNode = null;
        }
      }
    }

    /// <summary>
    /// Gives the tree focus so that Enter and Escape reach the KeyDown handler right away.
    /// </summary>
    private void InfragisticsPopupContainerDataset_Opened(object sender, EventArgs e)
    {
      if (InfragisticsTreeDataset.CanFocus) InfragisticsTreeDataset.Focus();
    }

    /// <summary>
    /// Commits the pick once the popup closes. It sets the button text to the dataset name, or
    /// "dataset : subtype", and updates the subtype code and the button tooltip. The where clause
    /// is cleared when the new dataset object differs by reference from the previous node's
    /// dataset. For example, going from Roads : Paved to Roads keeps the clause, while going to
    /// Rivers clears it.
    /// </summary>
    private void InfragisticsPopupContainerDataset_Closed(object sender, EventArgs eArgs)
    {
      try
      {
        m_TreeNodeToolTip.Hide();
        InfragisticsTreeDataset.CollapseAll();

        if (InfragisticsTreeDataset.SelectedNodes.Count > 0)
        {

          ReviewerInfragisticsDatasetNode nodeDataset = m_ipNode as ReviewerInfragisticsDatasetNode;
          ReviewerInfragisticsSubtypeNode nodeSubtype = m_ipNode as ReviewerInfragisticsSubtypeNode;

          ReviewerInfragisticsDatasetNode nodePrevDataset = m_ipPreviousNode as ReviewerInfragisticsDatasetNode;
          ReviewerInfragisticsSubtypeNode nodePrevSubtype = m_ipPreviousNode as ReviewerInfragisticsSubtypeNode;

          // If m_ipNode is neither a dataset node nor a subtype node, sNode stays empty and the
          // button caption is blanked.
          string sNode = "";
          if (nodeDataset != null)
          {
            sNode = nodeDataset.Text;

            // With no previous node, such as the first close after SetResource, the where clause
            // is kept as loaded.
            if (nodePrevDataset != null)
            {
              if (nodePrevDataset.Dataset != nodeDataset.Dataset)
              {
                txtWhereClause.Text = "";
              }
            }
            else if (nodePrevSubtype != null)
            {
              if (nodePrevSubtype.Parent is ReviewerInfragisticsDatasetNode)
              {
                if ((nodePrevSubtype.Parent as ReviewerInfragisticsDatasetNode).Dataset != nodeDataset.Dataset)
                {
                  txtWhereClause.Text = "";
                }
              }
            }
            // Picking a dataset itself resets the subtype code to -1.
            m_iSubtypeCode = -1;
            m_DropDownToolTip.ToolTipText = nodeDataset.Tag.ToString();
          }
          else if (nodeSubtype != null)
          {


            nodeDataset = nodeSubtype.Parent as ReviewerInfragisticsDatasetNode;
            // The code is taken even if the parent is not a dataset node; in that case the button
            // caption ends up empty.
            m_iSubtypeCode = nodeSubtype.SubtypeCode;
            if (nodeDataset != null)
            {
              sNode = nodeDataset.Text + " : " + nodeSubtype.Text;
              // The button tooltip shows the parent dataset's Tag, not the subtype's own Tag.
              m_DropDownToolTip.ToolTipText = nodeDataset.Tag.ToString();

              if (nodePrevDataset != null)
              {
                if (nodePrevDataset.Dataset != nodeDataset.Dataset)
                {
                  txtWhereClause.Text = "";
                }
              }
              else if (nodePrevSubtype != null)
              {
                if (nodePrevSubtype.Parent is ReviewerInfragisticsDatasetNode)
                {
                  if ((nodePrevSubtype.Parent as ReviewerInfragisticsDatasetNode).Dataset != nodeDataset.Dataset)
                  {
                    txtWhereClause.Text = "";
                  }
                }
              }
            }
          }
          InfragisticsDropDownDataset.Text = sNode;
          // Records the committed node, so the next close compares against it.
          m_ipPreviousNode = m_ipNode;
        }
      }
      catch (Exception)
      {
      }
    }
    #endregion InfragisticsControl2B Event Handlers

    #region IRevDatasetControl Members
    /// <summary>
    /// Stores the application and the filter and reads the layer-type flags. A standalone-table
    /// filter also enables standalone tables; any other filter is read through
    /// AllTrueResourceControlFilter for its annotation and dimension flags. With a null filter
    /// every flag stays false, so only feature layers are loaded. Errors are logged, and any nodes
    /// added before the failure stay in the tree.
    /// </summary>
    public void Initialize(ESRI.ArcGIS.Framework.IApplication ipApp, IResourceControlFilter ipResourceControlFilter)
    {
      bool bAllowAnnotationFC = false;
      bool bAllowDimensionFC = false;
      bool bIsStandaloneTable = false;
      try
      {
        //--load opened tables and featureclasses to the tree
        if (ipResourceControlFilter != null)
        {
          m_ipResourceControlFilter = ipResourceControlFilter;
          if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
          {
            bIsStandaloneTable = true;
            if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowAnnotationFC)
            {
              bAllowAnnotationFC = true;
            }
            if ((m_ipResourceControlFilter as StandaloneTableResourceControlFilter).AllowDimensionFC)
            {
              bAllowDimensionFC = true;
            }
          }
          else
          {
            if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowAnnotationFC)
            {
              bAllowAnnotationFC = true;
            }
            if ((m_ipResourceControlFilter as AllTrueResourceControlFilter).AllowDimensionFC)
            {
              bAllowDimensionFC = true;
            }
          }        
        }
        // Assigned only after the filter has been read, so an exception while reading the filter
        // leaves the application unset.
        m_ipApp = ipApp;
        //first load featureclasses        

        ESRI.ArcGIS.ArcMapUI.IMxDocument doc = ipApp.Document as ESRI.ArcGIS.ArcMapUI.IMxDocument;
        // If the document is not an IMxDocument, the tree stays empty.
        if (doc != null)
        {
          IMap map = doc.FocusMap;

          //---Load all the layers ((it won't add duplicate datasets. dictionary of all added FC's 'Name + Workspace full name')
          //---Featurelayers
          LoadClasses(map, "{E156D7E5-22AF-11D3-9F99-00C04F6BC78E}");

          //--load AnnoLayers (only Review Table Specific and FeatureClassWith Topo Tables)
          if (bAllowAnnotationFC)
          {
            // Duplicate checking is done per call, because each LoadClasses call creates its own
            // key list.
            LoadClasses(map, "{5CEAE408-4C0A-437F-9DB3-054D83919850}");
          }
          //--load DimLayers (only Review Table Specific and FeatureClassWith Topo Tables)
          if (bAllowDimensionFC)
          {
            LoadClasses(map, "{0737082E-958E-11D4-80ED-00C04F601565}");
          }
          //--Non spatial tables
          try
          {
            // Standalone tables are loaded only for a standalone-table filter. They do not pass
            // through CanAdd or the duplicate list, and they get no subtype children.
            if (bIsStandaloneTable)
            {
              IStandaloneTableCollection standAloneTables = map as IStandaloneTableCollection;
              int iTableCount = standAloneTables.StandaloneTableCount;

              for (int i = 0; i < iTableCount; i++)
              {
                IStandaloneTable stdAloneTable = standAloneTables.get_StandaloneTable(i);
                ITable ipTable;
                ipTable = stdAloneTable.Table;

                // Only tables that implement IDataset and have an ObjectID field become nodes.
                IDataset dataset = ipTable as IDataset;

                //--Check if table is a "defined table"
                if (dataset != null && ipTable.HasOID)
                {
                  string sName = dataset.Name;
                  ReviewerInfragisticsDatasetNode node = new ReviewerInfragisticsDatasetNode();
                  node.Dataset = dataset;

                  string sUnqName = dataset.Name;
                  string sVersion = "";
                  if (dataset.Workspace != null)
                  {
                    // The version name is read only when the workspace is versioned and also
                    // implements IVersion. A failure is logged and the version is left empty.
                    if (dataset.Workspace is IVersionedWorkspace)
                    {
                      try
                      {
                        IVersionedWorkspace vWorkspace = dataset.Workspace as IVersionedWorkspace;
                        if (vWorkspace is IVersion)
                        {
                          IVersion versionObj = vWorkspace as IVersion;
                          sVersion = versionObj.VersionName;
                        }
                      }
                      catch (Exception)
                      {
                        ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Dataset Resource Control", "Unable to access workspace version information");
                      }
                    }
                  }

                  // The Tag joins the non-empty parts with " - ". For example, dataset Roads in
                  // workspace City with no version gives "Roads - City".
                  if (node.WorkspaceName != "")
                  {
                    sUnqName += " - " + node.WorkspaceName;
                  }
                  if (sVersion != "")
                  {
                    sUnqName += " - " + sVersion;
                  }
                  node.Tag = sUnqName;
                  InfragisticsTreeDataset.Nodes.Add(node);
                  node.RefreshNode();
                }
              }
            }
          }
          catch (Exception)
          { }
        }
      }
      catch (Exception ex)
      {
        ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException("Unable to initialize RevDatasetControl", ex);        
      }
    }


    /// <summary>
    /// Reads the resource's current filter set. A subtype filter gives the code, a query set filter
    /// gives the where clause of its first query, and a full-database filter ticks the check box.
    /// It then shows the clause and selects the node that matches the name and location. A null
    /// resource is ignored, and errors are logged.
    /// </summary>
    public void SetResource(ESRI.Production.Engine.IRevResource ipRevResource)
    {
      if (ipRevResource == null)
      {
        return;
      }
      // contol is passed in
      ESRI.Production.Engine.IRevResourceName ipRevResourceName = ipRevResource as ESRI.Production.Engine.IRevResourceName;
      string sResourceName = ipRevResourceName.Name;
      string sLocation = "";
      string sDatasetName = "";
      string sQuery = "";
      int iSubtype = -1;

      try
      {
        //--Change dataset label caption
        this.lblDataset.Text = ReviewerDesktopDotNet.RevDatasetControlGroupCaptionFCwSub;

        //--Only one FilterSet is allowed, current implementation also enforces only one filter per filterset

        try
        {
          ESRI.Production.Engine.IRevResourceContainer ipRevResourceContainer = ipRevResource as ESRI.Production.Engine.IRevResourceContainer;
          if (ipRevResourceContainer != null && ipRevResourceContainer.CurrentFilterSet != null)
          {
            ESRI.Production.Engine.IRevResourceFilterSet ipFilterSet = ipRevResourceContainer.CurrentFilterSet;

            // Reset restarts the enumeration and Next returns null at the end. If a kind of filter
            // appears more than once, the last one wins.
            ipFilterSet.Reset();
            ESRI.Production.Engine.IRevResourceFilter ipFilter;
            ipFilter = ipFilterSet.Next();
            while (ipFilter != null)
            {

              if (ipFilter is ESRI.Production.Engine.IRevSubtypeFilter)
              {
                iSubtype = (ipFilter as ESRI.Production.Engine.IRevSubtypeFilter).GetSubtypeCode();
              }
              else if (ipFilter is ESRI.Production.Engine.IRevQuerySetFilter)
              {
                ESRI.ArcGIS.Geodatabase.IQueryFilter ipQ = (ipFilter as ESRI.Production.Engine.IRevQuerySetFilter).GetQueryFilter(0);
                sQuery = ipQ.WhereClause;
              }
              else if (ipFilter is ESRI.Production.Engine.IRevFullDatabaseFilter)
              {
                // The check box is only ever set to true here, so a box that is already checked
                // stays checked when the resource has no full-database filter.
                chkFullDatabase.Checked = true;
              }
              ipFilter = ipFilterSet.Next();
            }
          }
        }
        catch (Exception)
        { //--filterset not necessarily set and there is no logging value
          ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Unable to set filtersets to Reviewer Check Form");
        }

        // get the name and workspace off the reviewer resource
        if (ipRevResourceName != null)
        {
          sDatasetName = ipRevResourceName.Name;
          sLocation = ipRevResourceName.Location;
        }
        // An empty query leaves the existing text in place rather than clearing it.
        if (sQuery != "")
        {
          txtWhereClause.Text = sQuery;
        }
        // Selection is tried only when both name and location are non-empty. SetSelectedInTree
        // leaves m_ipPreviousNode unchanged, so the first popup close afterwards keeps the loaded
        // clause.
        if (sDatasetName != "" && sLocation != "")
        {
          SetSelectedInTree(InfragisticsTreeDataset, InfragisticsDropDownDataset, sDatasetName, sLocation, iSubtype);
        }
        
      }
      catch (Exception ex)
      {
        ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException(ex);
      }
    }

    /// <summary>
    /// Builds a resource of the configured type for the selected dataset. Its filter set gets a
    /// query filter for a non-empty clause, a subtype filter for a subtype pick and a full-database
    /// filter when the box is checked. The filter set is created only when at least one filter
    /// exists. The result is null when nothing is selected.
    /// </summary>
    public ESRI.Production.Engine.IRevResource GetResource()
    {
      ESRI.Production.Engine.IRevResource ipRevResource = null;
      ESRI.Production.Engine.IRevResourceFilterSet ipRevResourceFilterSet = null;
      ESRI.Production.Engine.IRevQuerySetFilter ipRevQueryFilter = null;
      ESRI.Production.Engine.IRevFullDatabaseFilter ipRevFullDBFilter = null;
      ESRI.Production.Engine.IRevSubtypeFilter ipRevSubtypeFilter = null;
      // Final Control is expected to return an evalResource and a filterset
      // though to handle all situations this will just generically return either one
      try
      {
        if (InfragisticsTreeDataset.ActiveNode != null && InfragisticsTreeDataset.SelectedNodes.Count > 0)
        {

          //---Identify node datasource and subtype
          ReviewerInfragisticsDatasetNode nodeDataset = null;
          ReviewerInfragisticsSubtypeNode nodeSubtype = null;
          nodeDataset = m_ipNode as ReviewerInfragisticsDatasetNode;
          nodeSubtype = m_ipNode as ReviewerInfragisticsSubtypeNode;

          if (nodeSubtype != null)
          {
            nodeDataset = nodeSubtype.Parent as ReviewerInfragisticsDatasetNode;
            //---Build and set the SubtypeFilter
            int iSubtypeCode = nodeSubtype.SubtypeCode;
            ipRevSubtypeFilter = new ESRI.Production.Engine.RevSubtypeFilterClass();
            // The subtype filter is built on the parent dataset's table with the node's code.
            ipRevSubtypeFilter.SetUpFilter(nodeDataset.Dataset as ITable, iSubtypeCode);
          }

          //---Set the ipRevResource with the expected type and dataset from the tree.
          if (nodeDataset != null && nodeDataset.Dataset != null)
          {
            // For the feature types, the dataset is cast to IFeatureClass; for a table dataset
            // that cast gives null, and null becomes the resource's Resource.
            if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.ReviewerResourceFeatureClass)
            {
              IFeatureClass FClass = nodeDataset.Dataset as IFeatureClass;
              ipRevResource = new ESRI.Production.Engine.RevFeatureClassResourceClass();
              ipRevResource.Resource = FClass;
            }
            else if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.ReviewerResourceTable)
            {
              ITable ipTable = nodeDataset.Dataset as ITable;
              ipRevResource = new ESRI.Production.Engine.RevTableResourceClass();
              ipRevResource.Resource = ipTable;
            }
            else if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.ReviewerResourceFeatureClassWithTopo)
            {
              IFeatureClass FClass = nodeDataset.Dataset as IFeatureClass;
              ipRevResource = new ESRI.Production.Engine.RevFCWithTopoResourceClass();
              ipRevResource.Resource = FClass;
            }
          }

          //---Use the resource and datasource to set the sql query filter and the full db filter

          if (txtWhereClause.Text != "")
          {//---Where Clause WILL get cleared... whenever a new resource is chosen
            // The clause is wrapped in a QueryFilterClass and tied to the dataset's table; a
            // clause such as TYPE = 2 becomes one query in the filter.
            ipRevQueryFilter = new ESRI.Production.Engine.RevSQLQueryFilterClass();
            IQueryFilter ipQueryFilter = new QueryFilterClass();
            ipQueryFilter.WhereClause = txtWhereClause.Text;
            ipRevQueryFilter.AppendQueryFilter(ipQueryFilter);
            (ipRevQueryFilter as ESRI.Production.Engine.IRevTableBasedFilter).AssociatedResourceTable = nodeDataset.Dataset as ITable;
          }
          if (chkFullDatabase.Checked)
          {
            ipRevFullDBFilter = new ESRI.Production.Engine.RevFullDatabaseFilterClass();
            (ipRevFullDBFilter as ESRI.Production.Engine.IRevTableBasedFilter).AssociatedResourceTable = nodeDataset.Dataset as ITable;
          }
          //---Filterset in class... setFilter for current implementation seems to be sufficient...
          if (ipRevQueryFilter != null || ipRevFullDBFilter != null || ipRevSubtypeFilter != null)
          {
            // Filters are appended in a fixed order: query, then subtype, then full database.
            ipRevResourceFilterSet = new ESRI.Production.Engine.RevResourceFilterSetClass();
          }

          if (ipRevQueryFilter != null)
          {
            ipRevResourceFilterSet.AppendFilter(ipRevQueryFilter as ESRI.Production.Engine.IRevResourceFilter);
          }
          if (ipRevSubtypeFilter != null)
          {
            ipRevResourceFilterSet.AppendFilter(ipRevSubtypeFilter as ESRI.Production.Engine.IRevResourceFilter);
          }
          if (ipRevFullDBFilter != null)
          {
            ipRevResourceFilterSet.AppendFilter(ipRevFullDBFilter as ESRI.Production.Engine.IRevResourceFilter);
          }
          try
          {
            if (ipRevResourceFilterSet != null)
            {
              ESRI.Production.Engine.IRevResourceContainer ipRevCont = ipRevResource as ESRI.Production.Engine.IRevResourceContainer;
              // If no resource was created, this call fails. The handler's Resource access then
              // fails as well, so the outer handler builds the fallback.
              ipRevCont.AddFilterSet(ipRevResourceFilterSet);
            }
          }
          catch (Exception ex)
          {
            // Logs a short message when the resource already holds a dataset, and the full
            // exception otherwise.
            if (ipRevResource.Resource != null)
            {
              ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Unable to add filterset. Only resources have been set.");
            }
            else
            {
              ESRI.Reviewer.Desktop.Common.PLTSLogger.LogException(ex);
            }
          }
        }
      }
      catch (Exception)
      {
        // On any failure the filters are dropped and an empty resource of the configured type is
        // returned. Here a table type yields null and a geometric network type yields an empty
        // network resource.
        ipRevQueryFilter = null;
        ipRevFullDBFilter = null;
        ipRevSubtypeFilter = null;
        ipRevResourceFilterSet = null;

        if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.ReviewerResourceFeatureClass)
        {
          ipRevResource = new ESRI.Production.Engine.RevFeatureClassResourceClass();
        }
        else if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.ReviewerResourceFeatureClassWithTopo)
        {
          ipRevResource = new ESRI.Production.Engine.RevFCWithTopoResourceClass();
        }
        else if (m_eResourceType == ESRI.Production.Engine.reviewerResourceType.ReviewerResourceGeoNetwork)
        {
          ipRevResource = new ESRI.Production.Engine.RevResourceGeoNetworkClass();
        }
      }

      return ipRevResource;
    }

    /// <summary>
    /// Passes m_ipNode and the tree to the shared utility; both strings are passed by ref so the
    /// utility can set them.
    /// </summary>
    public void RetrieveNode1Names(ref string sNode, ref string sSubtypeNode)
    {
      ESRI.Reviewer.Utils.Utilities.RetrieveNodeNames(ref sNode, ref sSubtypeNode, m_ipNode, InfragisticsTreeDataset);
    }

    /// <summary>
    /// Walks the root nodes in order; the first root whose Equals(name, location) matches decides
    /// the result. With -1, the root itself is selected. With a code, the first-level child with
    /// that code is selected and expanded along with its parent. A match sets m_ipNode,
    /// m_iSubtypeCode and the button text of this control, whatever tree is passed. The method
    /// returns false on no match, on a root that is not a dataset node, on a subtype request for a
    /// root without children, or on any exception.
    /// </summary>
    public bool SetSelectedInTree(UltraTree tree, UltraDropDownButton button, string fcName, string WSLocation, int fcSubtype)
    {
      try
      {
        int topLevelCount = tree.Nodes.Count;

        for (int i = 0; i < topLevelCount; i++)
        {
          ReviewerInfragisticsDatasetNode topNode = tree.Nodes[i] as ReviewerInfragisticsDatasetNode;
          if (topNode == null)
          {
            // The search stops at the first root that is not a dataset node, even if a later root
            // would match.
            return false;
          }
          if (topNode.Equals(fcName, WSLocation))
          {
            int subLevelCount = topNode.Nodes.Count;
            //--Found node if there is not subtype
            if (subLevelCount == 0 && !(fcSubtype == -1))
            {
              return false;
            }
            // A -1 code selects the dataset itself even when it has subtype children.
            if (fcSubtype == -1)
            {
              //--Handles adding dataset that has subtype.
              tree.ActiveNode = topNode;
              if (m_ipNode != topNode)
              {
                m_ipNode = topNode;
              }
              topNode.Selected = true;
              button.Text = topNode.Text;
              m_iSubtypeCode = -1;
              return true;
            }
            else if (subLevelCount > 0 && !(fcSubtype == -1))
            {
              // The code is stored before the child search, so it keeps the requested value even
              // when no child matches. For example, code 3 with children coded 1, 2 and 3 selects
              // the third child and gives the text "Roads : " followed by that child's text.
              m_iSubtypeCode = fcSubtype;
              //---ONLY CHECK FIRST LEVEL
              for (int js = 0; js < subLevelCount; js++)
              {
                ReviewerInfragisticsSubtypeNode subNode = topNode.Nodes[js] as ReviewerInfragisticsSubtypeNode;
                if (subNode == null)
                {
                  return false;
                }
                if (fcSubtype == subNode.SubtypeCode)
                {
                  tree.ActiveNode = subNode;
                  if (m_ipNode != subNode)
                  {
                    m_ipNode = subNode;
                  }
                  tree.ActiveNode.Selected = true;
                  tree.ActiveNode.Expanded = true;
                  if (tree.ActiveNode.Parent != null)
                  {
                    tree.ActiveNode.Parent.Expanded = true;
                  }
                  string sTemp2 = topNode.Text + " : " + subNode.Text;
                  button.Text = sTemp2;
                  return true;
                }
              }
              // The first matching root ends the search; later roots with the same name and
              // location are never examined.
              return false;
            }
          }
        }
      }
      catch (Exception)
      {
      }
      return false;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Enumerates the map's layers of the type given by the UID; the true argument asks get_Layers
    /// to recurse into group layers. Each feature class the filter accepts becomes one root node
    /// with a Tag for tooltips. Subtype children are added unless a standalone-table filter turns
    /// IncludeSubtype off.
    /// </summary>
    private void LoadClasses(ESRI.ArcGIS.Carto.IMap ipMap, string layerUID)
    {
      try
      {
        System.Collections.Generic.List<string> m_ipFCDictionary = new System.Collections.Generic.List<string>();
        ESRI.ArcGIS.esriSystem.UID ipUID = new ESRI.ArcGIS.esriSystem.UIDClass();
        ipUID.Value = layerUID;
        IEnumLayer enumLayer = ipMap.get_Layers(ipUID, true);
        ILayer ipLayer = enumLayer.Next();
        while (ipLayer != null)
        {
          IFeatureLayer ipFLayer = ipLayer as ESRI.ArcGIS.Carto.IFeatureLayer;
          if (ipFLayer != null && ipFLayer.FeatureClass != null)
          {

            IFeatureClass ipFClass = ipFLayer.FeatureClass;
            IDataset dataset = ipFClass as IDataset;
            // The key is the dataset name, a space and the workspace connection string. Two layers
            // of the same class in one workspace therefore give one node, while the same name in
            // another workspace gives a separate node.
            string sKey = dataset.Name + " " + ((dataset.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
            if (dataset != null && !m_ipFCDictionary.Contains(sKey) &&
                (m_ipResourceControlFilter == null || m_ipResourceControlFilter.CanAdd(dataset)))
            {
              m_ipFCDictionary.Add(sKey);
              string sName = dataset.Name;
              ReviewerInfragisticsDatasetNode node = new ReviewerInfragisticsDatasetNode();
              node.Dataset = dataset;


              string sUnqName = dataset.Name;
              string sVersion = "";
              if (dataset.Workspace != null)
              {
                if (dataset.Workspace is IVersionedWorkspace)
                {
                  try
                  {
                    IVersionedWorkspace vWorkspace = dataset.Workspace as IVersionedWorkspace;
                    if (vWorkspace is IVersion)
                    {
                      IVersion versionObj = vWorkspace as IVersion;
                      sVersion = versionObj.VersionName;
                    }
                  }
                  catch (Exception)
                  {
                    ESRI.Reviewer.Desktop.Common.PLTSLogger.Log("Dataset Resource Control", "Unable to access workspace version information");
                  }
                }
              }

              if (node.WorkspaceName != "")
              {
                sUnqName += " - " + node.WorkspaceName;
              }
              if (sVersion != "")
              {
                sUnqName += " - " + sVersion;
              }
              node.Tag = sUnqName;
              // Hiding the tree's own node tip leaves m_TreeNodeToolTip as the only tooltip over
              // nodes.
              node.Override.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Hide;
              InfragisticsTreeDataset.Nodes.Add(node);
              node.RefreshNode();

              bool bIncludeSubtype = true;
              if (m_ipResourceControlFilter is StandaloneTableResourceControlFilter)
                bIncludeSubtype = (m_ipResourceControlFilter as StandaloneTableResourceControlFilter).IncludeSubtype;
              if (bIncludeSubtype)
              {
                ESRI.ArcGIS.Geodatabase.ISubtypes ipSubtypes = ipFClass as ESRI.ArcGIS.Geodatabase.ISubtypes;
                if (ipSubtypes != null)
                {
                  //--Checking for null, to see if field has subtype
                  string sSubtypeField = ipSubtypes.SubtypeFieldName;
                  // Datasets without subtypes get no child nodes.
                  bool bHasSubTypes = ipSubtypes.HasSubtype;
                  ESRI.ArcGIS.Geodatabase.IEnumSubtype ipEnumSubtype = null;
                  string sSubtype;
                  int iSubtypeCode = 0;
                  if (bHasSubTypes)
                  {
                    ipEnumSubtype = ipSubtypes.Subtypes;
                    // Next returns each subtype name with its code. The loop ends on an empty
                    // name, and a null name is turned into an empty one so that the loop also
                    // stops. A child Tag reads "dataset - subtype - workspace - version", with
                    // empty parts left out.
                    sSubtype = ipEnumSubtype.Next(out iSubtypeCode);
                    while (sSubtype.Length != 0)
                    {
                      ReviewerInfragisticsSubtypeNode subNode = new ReviewerInfragisticsSubtypeNode();
                      subNode.SubtypeName = sSubtype;
                      subNode.SubtypeCode = iSubtypeCode;
                      subNode.SubtypeFieldName = sSubtypeField;
                      string name = "";
                      if (node.Dataset.Name != "")
                      {
                        name = node.Dataset.Name;
                      }

                      if (sSubtype != "")
                      {
                        name += " - " + sSubtype;
                      }
                      if (node.WorkspaceName != "")
                      {
                        name += " - " + node.WorkspaceName;
                      }
                      if (sVersion != "")
                      {
                        name += " - " + sVersion;
                      }

                      subNode.Tag = name;
                      subNode.Override.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Hide;
                      node.Nodes.Add(subNode);
                      node.RefreshNode();
                      sSubtype = ipEnumSubtype.Next(out iSubtypeCode);
                      if (sSubtype == null)
                        sSubtype = "";
                    }
                  }
                }//--no sub types
              }
            }
          }
          // Advances to the next layer; the loop ends when Next returns null.
          ipLayer = enumLayer.Next();
        }
      }
      catch (Exception)
      { }
    }
    #endregion Methods

    #region Component Designer generated code
    /// <summary>
    /// Designer code. It creates the controls, makes the tree the popup control and the popup
    /// container the button's PopupItemProvider, so the button opens the tree. It makes the where
    /// clause text box read-only and wires every event handler above.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevDatasetControl));
      this.grpDataset = new System.Windows.Forms.GroupBox();
      this.txtWhereClause = new System.Windows.Forms.TextBox();
      this.InfragisticsTreeDataset = new Infragistics.Win.UltraWinTree.UltraTree();
      this.chkFullDatabase = new System.Windows.Forms.CheckBox();
      this.lblWhereClause = new System.Windows.Forms.Label();
      this.btnSQL = new System.Windows.Forms.Button();
      this.lblDataset = new System.Windows.Forms.Label();
      this.InfragisticsDropDownDataset = new Infragistics.Win.Misc.UltraDropDownButton();
      this.InfragisticsPopupContainerDataset = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
      this.grpDataset.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeDataset)).BeginInit();
      this.SuspendLayout();
      // 
      // grpDataset
      // 
      resources.ApplyResources(this.grpDataset, "grpDataset");
      this.grpDataset.Controls.Add(this.txtWhereClause);
      this.grpDataset.Controls.Add(this.InfragisticsTreeDataset);
      this.grpDataset.Controls.Add(this.chkFullDatabase);
      this.grpDataset.Controls.Add(this.lblWhereClause);
      this.grpDataset.Controls.Add(this.btnSQL);
      this.grpDataset.Controls.Add(this.lblDataset);
      this.grpDataset.Controls.Add(this.InfragisticsDropDownDataset);
      this.grpDataset.Name = "grpDataset";
      this.grpDataset.TabStop = false;
      // 
      // txtWhereClause
      // 
      resources.ApplyResources(this.txtWhereClause, "txtWhereClause");
      this.txtWhereClause.Name = "txtWhereClause";
      this.txtWhereClause.ReadOnly = true;
      // 
      // InfragisticsTreeDataset
      // 
      resources.ApplyResources(this.InfragisticsTreeDataset, "InfragisticsTreeDataset");
      this.InfragisticsTreeDataset.Name = "InfragisticsTreeDataset";
      this.InfragisticsTreeDataset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.InfragisticsTreeDataset.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InfragisticsTreeDataset_KeyDown);
      this.InfragisticsTreeDataset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeDataset_MouseDown);
      this.InfragisticsTreeDataset.MouseLeave += new System.EventHandler(this.InfragisticsTreeDataset_MouseLeave);
      this.InfragisticsTreeDataset.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InfragisticsTreeDataset_MouseMove);
      // 
      // chkFullDatabase
      // 
      resources.ApplyResources(this.chkFullDatabase, "chkFullDatabase");
      this.chkFullDatabase.Name = "chkFullDatabase";
      // 
      // lblWhereClause
      // 
      resources.ApplyResources(this.lblWhereClause, "lblWhereClause");
      this.lblWhereClause.Name = "lblWhereClause";
      // 
      // btnSQL
      // 
      resources.ApplyResources(this.btnSQL, "btnSQL");
      this.btnSQL.Name = "btnSQL";
      this.btnSQL.Click += new System.EventHandler(this.btnSQL_Click);
      // 
      // lblDataset
      // 
      resources.ApplyResources(this.lblDataset, "lblDataset");
      this.lblDataset.Name = "lblDataset";
      // 
      // InfragisticsDropDownDataset
      // 
      resources.ApplyResources(this.InfragisticsDropDownDataset, "InfragisticsDropDownDataset");
      this.InfragisticsDropDownDataset.Name = "InfragisticsDropDownDataset";
      this.InfragisticsDropDownDataset.PopupItemKey = "InfragisticsTreeDataset";
      this.InfragisticsDropDownDataset.PopupItemProvider = this.InfragisticsPopupContainerDataset;
      this.InfragisticsDropDownDataset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.InfragisticsDropDownDataset.WrapText = false;
      this.InfragisticsDropDownDataset.TextChanged += new System.EventHandler(this.InfragisticsDropDownDataset_TextChanged);
      this.InfragisticsDropDownDataset.Click += new System.EventHandler(this.InfragisticsDropDownDataset_Click);
      this.InfragisticsDropDownDataset.MouseLeave += new System.EventHandler(this.InfragisticsDropDownDataset_MouseLeave);
      this.InfragisticsDropDownDataset.MouseHover += new System.EventHandler(this.InfragisticsDropDownDataset_MouseHover);
      // 
      // InfragisticsPopupContainerDataset
      // 
      this.InfragisticsPopupContainerDataset.PopupControl = this.InfragisticsTreeDataset;
      this.InfragisticsPopupContainerDataset.Opening += new System.ComponentModel.CancelEventHandler(this.InfragisticsPopupContainerDataset_Opening);
      this.InfragisticsPopupContainerDataset.Opened += new System.EventHandler(this.InfragisticsPopupContainerDataset_Opened);
      this.InfragisticsPopupContainerDataset.Closed += new System.EventHandler(this.InfragisticsPopupContainerDataset_Closed);
      // 
      // RevDatasetControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.grpDataset);
      this.Name = "RevDatasetControl";
      this.grpDataset.ResumeLayout(false);
      this.grpDataset.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.InfragisticsTreeDataset)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
