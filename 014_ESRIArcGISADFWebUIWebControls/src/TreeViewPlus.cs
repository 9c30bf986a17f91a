using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;

using System.Collections.Specialized;

using ESRI.ArcGIS.ADF.Web;
using WebUtility = ESRI.ArcGIS.ADF.Web.Utility;
using AjaxControlToolkit;
using GraphicsLayer = ESRI.ArcGIS.ADF.Web.Display.Graphics.GraphicsLayer;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// 	<para>Defines the location, appearance, and behavior of the TreeViewPlus control.</para>
    /// </summary>
    /// <remarks>
    /// WebControlCategoryTreeViewPlus, WebControlCommonMethods
    /// </remarks>
    [ToolboxBitmap(typeof(global::ESRI.ArcGIS.ADF.Web.UI.WebControls.TreeViewPlus))]
    [ToolboxData("<{0}:TreeViewPlus runat=\"server\" Width=\"200px\" Height=\"200px\" BackColor=\"#ffffff\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"#000000\"> </{0}:TreeViewPlus>")]
    [ClientScriptResource("ESRI.ADF.UI.TreeViewPlus", "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.JavaScript.ESRI.ADF.UI.TreeViewPlus.release.js")]
    public class TreeViewPlus : CompositeControl, ITreeViewPlusNodeContainer
    {
        #region Class static, local constant data

        // Client side resources
        private string _minusImage = "";
        private string _plusImage = "";
        private string _grayXImage = "";

        #endregion

        /// <summary>
        /// Creates a new instance of the ESRI.ArcGIS.ADF.Web.UI.WebControls.TreeViewPlus control class.
        /// </summary>
        public TreeViewPlus()
            : base()
        {
            // Nodes reads from the state manager, and its setter ignores null. A fresh control
            // therefore needs an empty collection so later code can call Nodes without null
            // checks.
            if (Nodes == null)
            {
                Nodes = new TreeViewPlusNodeCollection();
            }
        }

        /// <summary>
        /// Gets or sets the depth level all nodes are expanded down to when the control is initialized the first time.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlExpandDepth
        /// </remarks>
        [DefaultValue(0)]
        [Browsable(true)]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [ResDescription("TreeViewPlusExpandDepth")]
        public int ExpandDepth
        {
            get
            {
                object tmpObj = StateManager.GetProperty("expandDepth");
                if (tmpObj == null)
                    return 0;

                return (int)tmpObj;
            }
            set
            {
                StateManager.SetProperty("expandDepth", value);
            }
        }


         /// <summary>
         /// Gets or sets the selected node.
         /// </summary>
         /// <remarks>
         /// WebControlCategoryTreeViewPlus, WebControlPropertySelectedNode
         /// </remarks>
        [Browsable(false)]
        public TreeViewPlusNode SelectedNode
        {
            get { return selectedNode; }
            set
            {
                selectedNode = value;
                if (value != null)
                {
                    // Only the NodeID goes into state, not the node. That keeps the selection
                    // serializable; OnInit resolves it back to the node.
                    StateManager.SetProperty("selNodeId", value.NodeID);
                }
                else
                {
                    StateManager.Remove("selNodeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the color of the selected node.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertySelectedColor
        /// </remarks>
        [TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        [NotifyParentProperty(true)]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [DefaultValue(typeof(Color),"LightGray")]
        [ResDescription("TOCSelectedColor")]
        public Color SelectedColor
        {
            get
            {
                object tmpObj = StateManager.GetProperty("selColor");
                if (tmpObj != null)
                {
                    return (Color)tmpObj;
                }
                return Color.LightGray;
            }
            set
            {
                StateManager.SetProperty("selColor", value);
            }
        }

        /// <summary>
        /// Gets or sets background color of the nodes when hovering over the node.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyHoverColor
        /// </remarks>
        [NotifyParentProperty(true)]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [ResDescription("TOCHoverColor")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [TypeConverter(typeof(System.Web.UI.WebControls.WebColorConverter))]
        [DefaultValue(typeof(Color), "Gainsboro")]
        public virtual Color HoverColor
        {
            get
            {
                object tmpObj = StateManager.GetProperty("hovColor");
                if (tmpObj != null)
                {
                    return (Color)tmpObj;
                }
                return Color.Gainsboro;
            }
            set
            {
                StateManager.SetProperty("hovColor", value);
            }
        }

        /// <summary>
        /// Gets or sets the number of nodes to be displayed on one page.  If less then 1 no paging is used.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyPageSize
        /// </remarks>
        [NotifyParentProperty(true)]
        [ResDescription("TOCPageSize")]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [DefaultValue(0)]
        public virtual int PageSize
        {
            get
            {
                object isPagingUsed = StateManager.GetProperty("pageSize");
                if (isPagingUsed != null)
                {
                    return ((int)isPagingUsed);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                StateManager.SetProperty("pageSize", value);
            }
        }
        
        /// <summary>
        /// Gets or sets string format to use for paging.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyPagingTextFormatString
        /// </remarks>
        [Browsable(false)]
        public string PagingTextFormatString
        {
            get
            {
                object pagingTextFormatString = StateManager.GetProperty("pagingTextFormatString");
                if (pagingTextFormatString != null)
                {
                    return ((string)pagingTextFormatString);
                }
                else
                {
                    return ResourceUtility.GetStringResource("TreeViewPlusPagingTextFormatString");
                }
            }
            set
            {
                StateManager.SetProperty("pagingTextFormatString", value);
            }
        }

        /// <summary>
        /// The width of tree node indent
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyOffsetWidth
        /// </remarks>
        [DefaultValue(20)]
        [ResDescription("TOCOffsetWidth")]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        public int OffsetWidth
        {
            get
            {
                object tmpObj = StateManager.GetProperty("offsetWidth");
                if (tmpObj != null)
                    return (int)tmpObj;
                else
                    return 20;
            }
            set
            {
                StateManager.SetProperty("offsetWidth", value);
            }
        }

        /// <summary>
        /// The character used to separate ValuePath into parts.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyValuePathSeparator
        /// </remarks>
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [DefaultValue('/')]
        [ResDescription("TOCValuePathSeparator")]
        public char ValuePathSeparator
        {
            get
            {
                object valuePathSep = StateManager.GetProperty("vps");
                // The default '/' is written into state on first read, so later reads return the
                // stored value rather than the literal.
                if (valuePathSep == null)
                {
                    valuePathSep = '/';
                    StateManager.SetProperty("vps", valuePathSep);
                }

                return (char)valuePathSep;
            }
            set
            {
                StateManager.SetProperty("vps", value);
            }
        }

        /// <summary>
        /// Gets the data sources
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyDataSources
        /// </remarks>
        [Browsable(false)]
        private ArrayList DataSources
        {
            get
            {
                object dataSources = StateManager.GetProperty("dataSources") as ArrayList;
                // The list is created and stored on first access, so callers can add to it and the
                // changes persist through the state manager.
                if (dataSources == null)
                {
                    dataSources = new ArrayList();
                    StateManager.SetProperty("dataSources", dataSources);

                    return (dataSources as ArrayList);
                }
                else
                {
                    return (dataSources as ArrayList);
                }
            }
        }

        /// <summary>
        /// Gets or sets the image for the clear button on collapsed nodes if clearing nodes is enabled.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyClearImage
        /// </remarks>
        [Browsable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResDescription("TreeViewPlusClearImage")]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [NotifyParentProperty(true)]
        public string ClearImage
        {
            get
            {
                string s = StateManager.GetProperty("clearImage") as string;
                // Both a missing value and the designer placeholder "(none)" fall back to the
                // built-in image URL. That URL is resolved in OnLoad, so reading it before OnLoad
                // yields an empty string. The same rule applies to ExpandedImage and
                // CollapsedImage.
                if (s == null || s == "(none)")
                    return _grayXImage;
                else
                    return s;
            }
            set
            {
                StateManager.SetProperty("clearImage", value);
            }
        }

        /// <summary>
        /// Gets or sets the image for expanded nodes.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyExpandedImage
        /// </remarks>
        [Browsable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [ResDescription("TreeViewPlusExpandImage")]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        public string ExpandedImage
        {
            get
            {
                string s = StateManager.GetProperty("expandedImage") as string;
                if (s == null || s == "(none)")
                    return _minusImage;
                else
                    return s;
            }
            set
            {
                StateManager.SetProperty("expandedImage", value);
            }
        }

        /// <summary>
        /// Gets or sets the image for closed nodes.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyCollapsedImage
        /// </remarks>
        [ResDescription("TreeViewPlusCollapsedImage")]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        public string CollapsedImage
        {
            get
            {
                string s = StateManager.GetProperty("collapsedImage") as string;
                if (s == null || s == "(none)")
                    return _plusImage;
                else
                    return s;
            }
            set
            {
                StateManager.SetProperty("collapsedImage", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the clear all button is shown.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyShowClearAllButton
        /// </remarks>
        [NotifyParentProperty(true)]
        [DefaultValue(false)]
        [ResDescription("TOCShowClearAllButton")]
        [PersistenceMode(PersistenceMode.Attribute)]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        public bool ShowClearAllButton
        {
            get
            {
                object tmpObj = StateManager.GetProperty("clearAllButton");
                return (tmpObj != null) ? (bool)tmpObj : false;
            }
            set
            {
                StateManager.SetProperty("clearAllButton", value);
            }
        }

        /// <summary>
        /// Sets a value indicating whether child nodes are to be rendered ondemand.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyRenderOnDemand
        /// </remarks>
        [ResDescription("TOCRenderOnDemand")]
        [DefaultValue(false)]
        [ResCategory("WebControlCategoryTreeViewPlus")]
        [Browsable(true)]
        [PersistenceMode(PersistenceMode.Attribute)]
        public virtual bool RenderOnDemand
        {
            get
            {
                object tmpObj = StateManager.GetProperty("renderOnDemand");
                return (tmpObj != null) ? (bool)tmpObj : false;
            }
            set
            {
                StateManager.SetProperty("renderOnDemand", value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the tree view is interactive or not.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyNonInteractive
        /// </remarks>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool NonInteractive
        {
            get 
            {
                object tmpObj = StateManager.GetProperty("nonInteractive");
                return (tmpObj != null) ? (bool)tmpObj : false;
            }
            set 
            {
                StateManager.SetProperty("nonInteractive", value);
            }
        }

        #region Protected Members

        //The following fields are lazy loaded. Do not reference them directly. Use
        // the methods/properties that reference them. If you need to make sure
        // the fields have been created, call the EnsureChildControls method.
        private HiddenField hfSelectedNode;
        private TreeViewPlusNode selectedNode;
        internal string contentsTemplate; 
        private string value;


        /// <summary>
        /// Creates the constituent child controls.
        /// </summary>
        /// <remarks>
        /// </remarks>
        protected override void CreateChildControls()
        {
            Controls.Clear();

            hfSelectedNode = new HiddenField();
            hfSelectedNode.ID = "hfSelectedNode";
            Controls.Add(hfSelectedNode);
        }

        #endregion

        #region Protected Control Lifecycle Methods

        /// <summary>
        /// Initializes the TreeView control.
        /// </summary>
        /// <param name="e">An EventArgs object that contains the event data.</param>
        /// <remarks>
        /// </remarks>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // Only the node ID of the selection is kept in state. The node object is looked up
            // again on every request. If the ID no longer matches any node, the stored ID is
            // dropped through the setter so it does not linger.
            string selectedNodeID = StateManager.GetProperty("selNodeId") as string;
            if (!string.IsNullOrEmpty(selectedNodeID))
            {
                selectedNode = Nodes.FindByNodeID(selectedNodeID);
                if (selectedNode == null)
                {
                    SelectedNode = null;
                }
            }

            // Set the parent of our nodes, in case we got them fromm viewstate
            Nodes.setParent(this as ITreeViewPlusNodeContainer);
            Nodes.setTreeViewPlus(this);
        }

        /// <summary>
        /// Handles the Load event of the control.
        /// </summary>
        /// <param name="e">An EventArgs object that contains the event data.</param>
        /// <remarks>
        /// </remarks>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Images are from different locations if default web resources are used, handle that here

            if (UseDefaultWebResources && !DesignMode)
            {
                _minusImage = Utility.GetImageResourceURL(typeof(TreeViewPlus), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.treeimages.minus.gif");
                _plusImage = Utility.GetImageResourceURL(typeof(TreeViewPlus), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.treeimages.plus.gif");
                _grayXImage = Utility.GetImageResourceURL(typeof(TreeViewPlus), Page, "ESRI.ArcGIS.ADF.Web.UI.WebControls.Runtime.images.gray_x_button.gif");
            }
            else
            {
                _minusImage = WebUtility.GetClientScriptsLocation() + @"treeimages/minus.gif";
                _plusImage = WebUtility.GetClientScriptsLocation() + @"treeimages/plus.gif";
                _grayXImage = WebUtility.GetClientScriptsLocation() + @"images/gray_x_button.gif";
            }
        }

        /// <summary>
        /// OnUnload event called when control is unloaded
        /// </summary>
        /// <param name="e">An EventArgs object that contains the event data.</param>
        protected override void OnUnload(EventArgs e)
        {
            // Break reference to the control, the first step in breaking both references is to parent
            // the children nodes to this object to null
            Nodes.setParent(null);
            Nodes.setTreeViewPlus(null);
            base.OnUnload(e);
        }
        #endregion

        #region Protected Rendering Methods

        /// <summary>
        /// Gets the HtmlTextWriterTag value that corresponds to this web server control. This property is used primarily by control developers.
        /// </summary>
        /// <returns>One of the System.Web.UI.HtmlTextWriterTag enumeration values.</returns>
        protected override System.Web.UI.HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        /// <summary>
        /// Renders the control, expanding nodes down to the expand depth on the first request.
        /// </summary>
        /// <param name="writer">An HtmlTextWriter object used to emit the content.</param>
        protected override void Render(HtmlTextWriter writer)
        {
            if (DesignMode)
            {
                base.Render(writer);
                return;
            }

            // Child nodes are marked invalid before every non-design render, so each node rebuilds
            // its rendered children for this request.
            Nodes.InvalidateChildNodes();
            // Expanding happens only on the first request. On postbacks the expanded state carried
            // with the nodes wins, so a user's collapse is not undone. ExpandDepth of 0 or less
            // skips this step entirely.
            if (!Page.IsPostBack && ExpandDepth > 0 && Nodes != null && Nodes.Count > 0)
            {
                setExpandDepthVisibility(Nodes, ExpandDepth);
            }
            base.Render(writer);
            RenderAjaxControl();
        }

        /// <summary>
        /// Renders the control content.
        /// </summary>
        /// <param name="writer">An HtmlTextWriter object used to emit the content.</param>
        /// <remarks>
        /// </remarks>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (DesignMode)
            {
                writer.WriteLine(ResourceUtility.GetStringResource("TreeViewPlus"));
                return;
            }

            // If child controls have not been created, CreateChildControls is called to create them.
            // RenderContents does not automatically call CreateChildControls if child controls have not been created, 
            //   so you must call EnsureChildControls to ensure that they are created.
            EnsureChildControls();

            // The Clear All link is still rendered when it should not show, just hidden. The
            // client component can find it by ClearAllLinkID, and it only shows with two or more
            // top-level nodes.
            if (!ShowClearAllButton || Nodes == null || Nodes.Count < 2)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");

            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Top, "0px");
            writer.AddStyleAttribute("width", "100%");

            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClearAllLinkID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            //Render Clear All
            string on = string.Format("javascript:$find('{0}').clearAllNodes();", ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Href, on);
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteLine(ResourceUtility.GetStringResource("TreeViewPlusClearAll"));
            writer.RenderEndTag();
            //end clear all
            writer.RenderEndTag();

            writer.AddAttribute(HtmlTextWriterAttribute.Id, ContentDivID);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            //render nodes
            if (Nodes != null)
            {
                for (int i = 0; i < Nodes.Count; i++)
                {
                    Nodes[i].Render(writer);
                }
            }
            writer.RenderEndTag();
            // The hidden field is created in CreateChildControls, and EnsureChildControls above
            // guarantees it is not null here.
            hfSelectedNode.RenderControl(writer);
        }

        /// <summary>
        /// The client script performs a callback to this function for various events in the treeview (click of a node, click of clear, node expanding, etc...)
        /// </summary>
		/// <remarks>
		/// </remarks>
		public override string GetCallbackResult()
        {
            NameValueCollection eventArguments = CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument);
            string action = eventArguments["EventArg"];
            string nodeID = eventArguments["nodeID"];

            TreeViewPlusNode node = null;
            // A missing or unknown nodeID leaves node null. Every node-specific action then does
            // nothing, and only clearAllNodes still acts.
            if (!string.IsNullOrEmpty(nodeID))
                node = Nodes.FindByNodeID(nodeID);

            if (!string.IsNullOrEmpty(action))
            {
                switch (action)
                {
                    case "expanded":
                        if (node != null)
                        {
                            bool isNodeExpanded = Convert.ToBoolean(eventArguments["Value"]);
                            node.Expanded = isNodeExpanded;
                            // When RenderOnDemand is set, children are built only on the first
                            // expand whose child list is not valid. Later expands reuse the
                            // rendered children and send no refresh.
                            if (RenderOnDemand && node.Expanded && (!node.AreChildrenValid()))
                            {
                                node.Refresh();
                            }
                            if (node.Expanded)
                            {
                                OnNodeExpand(new TreeViewPlusNodeEventArgs(node));
                            }
                            else if (!node.Expanded)
                            {
                                OnNodeCollapse(new TreeViewPlusNodeEventArgs(node));
                            }
                            string eventArg = eventArguments["Action"];
                            // An "expanded" callback can also count as a click. NodeClick is then
                            // raised after NodeExpand or NodeCollapse, never before.
                            if (!string.IsNullOrEmpty(eventArg) && eventArg == "clicked")
                            {
                                OnNodeClick(new TreeViewPlusNodeEventArgs(node));
                            }
                        }
                        break;
                     case "checked":
                        if (node != null)
                        {
                             bool isNodeChecked = Convert.ToBoolean (eventArguments["Value"]);
                             node.Checked = isNodeChecked;
                             OnNodeCheck(new TreeViewPlusNodeEventArgs(node));
                        }
                        break;
                    case "clearNode":
                        if (node != null)
                        {
                            // Remove the node and either
                            // refresh the parent or use JS to remove the node
                            ITreeViewPlusNodeContainer parent = node.Parent;
                            // Remove can return false, for example when a NodeRemoving handler
                            // cancels. In that case no client script is sent and NodeCleared is
                            // not raised.
                            if (node.Parent.Nodes.Remove(node))
                            {
                                // When the last child of a node is removed, the parent node is
                                // re-rendered so its expand and clear state matches the now empty
                                // list. In every other case only the node's own element is removed
                                // on the client. This covers a top-level node, because the control
                                // is not a TreeViewPlusNode.
                                if (parent.Nodes == null || (parent.Nodes.Count == 0 && parent is TreeViewPlusNode))
                                {
                                    TreeViewPlusNode parentNode = node.Parent as TreeViewPlusNode;
                                    parentNode.Refresh();
                                }
                                else
                                {
                                    CallbackResults.Add(CallbackResult.CreateJavaScript(string.Format("$get('{0}').removeNode(true);", node.NodeID)));
                                }
                                OnNodeClear(new TreeViewPlusNodeEventArgs(node));
                            }
                        }
                        break;
                   case "clearAllNodes":
                        // Clear All functionality
                        if (Nodes.Count > 0)
                        {
                            // The loop works on a copy because it removes from Nodes while
                            // iterating. Enumerating the live collection would skip items or
                            // throw.
                            TreeViewPlusNode[] nodes = Nodes.ToArray();
                            foreach (TreeViewPlusNode n in nodes)
                            {
                                // NodeCleared is raised before each removal, so handlers still see
                                // the node in the tree. The whole control is refreshed once at the
                                // end rather than once per node.
                                OnNodeClear(new TreeViewPlusNodeEventArgs(n));
                                Nodes.Remove(n);
                            }
                            Refresh();
                        }
                        break;
                    case "nextPage":
                        if (node != null)
                        {
                            // Paging forward stops once the page equals NumberOfPages. Paging
                            // backward stops at page 1, so page numbers stay in the range 1 to
                            // NumberOfPages for callback-driven changes.
                            if (node.PageNumber != node.NumberOfPages)
                            {
                                int oldPageNum = node.PageNumber;
                                node.PageNumber += 1; // go to the next page
                                int newPageNum = node.PageNumber;
                                // Only this node is re-rendered after the page number changes, and
                                // its children are fetched again for the new page. NodePageChange
                                // then reports the old and new numbers, for example 2 and 3.
                                node.Refresh(); // Refresh only this node

                                // raise the node page changed event
                                OnNodePageChange(new TreeViewPlusNodePageChangedEventArgs(node, oldPageNum, newPageNum));
                            }
                        }
                        break;
                     case "previousPage":
                        if (node != null)
                        {
                            if (node.PageNumber != 1) // trying to go to the previous page when 1 is invalid
                            {
                                int oldPageNum = node.PageNumber;
                                node.PageNumber -= 1; // go to the previous page
                                int newPageNum = node.PageNumber;
                                node.Refresh(); // Refectch the children

                                // raise the node page changed event
                                OnNodePageChange(new TreeViewPlusNodePageChangedEventArgs(node, oldPageNum, newPageNum));
                            }
                        }
                        break;
                     case "nodeClicked":
                        if (node != null)
                        {
                            // Only Selectable nodes change the selection. A click on any other
                            // node still raises NodeClick, but the selection is left as it is.
                            if (node.ClickBehavior == TreeViewPlusNodeClickBehavior.Selectable)
                            {
                                // The previous selection is unstyled on the client before
                                // SelectedNode is replaced. That must happen first, because
                                // SelectedNode is read again for its TextCellID and HoverColor.
                                if (SelectedNode != null && SelectedNode != node)
                                {
                                    // Generate JS to clear out the style of the now unselected node
                                    string script = string.Format("$find('{0}')._unselectNode('{1}','{2}','{3}');", ClientID, SelectedNode.TextCellID, "", System.Drawing.ColorTranslator.ToHtml(SelectedNode.HoverColor));
                                    CallbackResults.Add(this, "javascript", script);
                                }

                                SelectedNode = node;

                                OnNodeSelect(new TreeViewPlusNodeEventArgs(node));
                            }
                            OnNodeClick(new TreeViewPlusNodeEventArgs(node));
                        }
                        break;
                     case "nodeLegendClicked":
                        if (node != null)
                        {
                          OnNodeLegendClick(new TreeViewPlusNodeEventArgs(node));
                        }
                        break;
                    default:
                        break;
                }
            }

            // The queued callback results are always returned, even for an unknown or empty
            // action, so the client gets a well-formed (possibly empty) response.
            return CallbackResults.ToString();
        }

        /// <summary>
        /// Sets reccursive levels to be visible
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="expandDepth"></param>
        protected internal void setExpandDepthVisibility(TreeViewPlusNodeCollection nodes, int expandDepth)
        {
            for (int i = 0 ; i < nodes.Count ; i ++)
            {
                setExpandDepthVisibility(nodes[i], expandDepth);
            }
        }

        protected internal void setExpandDepthVisibility(TreeViewPlusNode node, int expandDepth)
        {
            // The test is node.Depth <= expandDepth + 1, so with ExpandDepth 1 the top nodes
            // (depth 1) and their children (depth 2) are visited. The recursion stops at the first
            // node deeper than that, and its subtree is never walked.
            if (node.Depth <= expandDepth + 1)
            {
                // A node is not expanded here. Its parent is expanded instead, so children become
                // visible one level below each visited node. Top-level nodes have the control
                // itself as parent, and that has no Expanded flag.
                if (node.Parent is TreeViewPlusNode)
                {
                    // set the parent to expanded so the children will get loaded
                    ((TreeViewPlusNode)node.Parent).Expanded = true;
                }
                setExpandDepthVisibility(node.Nodes, expandDepth);
            }
        }

        /// <summary>
        /// Finds the node with the given value path.
        /// </summary>
        /// <param name="valuePath">The value path of the node to find.</param>
        /// <returns>The node found, or null.</returns>
        public TreeViewPlusNode FindNodeByValuePath(string valuePath)
        {
            return Nodes.FindByValuePath(valuePath);
        }

        /// <summary>
        /// Adds a node for the data set, with child nodes for each of its tables and rows.
        /// </summary>
        /// <param name="ds">The data set to bind to.</param>
        public virtual void BindToDataSet(DataSet ds)
        {
            if (ds == null)
                return;

            TreeViewPlusNode dataSetNode = new TreeViewPlusNode(ds.DataSetName);
            dataSetNode.Data = ds;
            dataSetNode.ClickBehavior = TreeViewPlusNodeClickBehavior.ExpandCollapse;
            dataSetNode.ShowCheckBox = false;
            dataSetNode.ShowClearButton = true;
            Nodes.Add(dataSetNode);

            // The data set node is added even when there are no tables, so an empty data set still
            // shows as one node.
            if (ds.Tables == null)
                return;

            DataTable table = null;
            TreeViewPlusNode tableNode = null;
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                table = ds.Tables[i];
                tableNode = new TreeViewPlusNode(table.TableName);
                tableNode.Data = table;
                tableNode.ShowCheckBox = false;
                tableNode.ClickBehavior = TreeViewPlusNodeClickBehavior.ExpandCollapse;
                dataSetNode.Nodes.Add(tableNode);

                string headerFormat = GetHeaderFormatString(table);
                if (table.Rows != null)
                {
                    // cache the template while the rows of this table are added
                    contentsTemplate = GraphicsLayer.GetContentsTemplate(table, false, SelectedColor, true);
                    for (int j = 0; j < table.Rows.Count; j++)
                    {
                        DataRow row = table.Rows[j];
                        // The row title comes from the table's title template, filled positionally
                        // with the row's values, so {0} is the first column.
                        TreeViewPlusNode rowNode = new TreeViewPlusNode(string.Format(headerFormat, row.ItemArray));
                        rowNode.Data = row;
                        rowNode.ShowCheckBox = false;
                        rowNode.ClickBehavior = TreeViewPlusNodeClickBehavior.ExpandCollapse;
                        tableNode.Nodes.Add(rowNode);

                        // Each row node gets exactly one child, a non-clickable node whose text is
                        // the HTML table of the row's values.
                        TreeViewPlusNode contentsNode = new TreeViewPlusNode();
                        contentsNode.Data = row;
                        contentsNode.Text = GetDataRowHtmlTable(row);
                        contentsNode.ShowCheckBox = false;
                        contentsNode.ClickBehavior = TreeViewPlusNodeClickBehavior.None;
                        rowNode.Nodes.Add(contentsNode);
                    }
                    contentsTemplate = null;
                }
            }
        }

        /// <summary>
        /// Gets the HTML table showing the values of the given row.
        /// </summary>
        /// <param name="dataRow">The row to show.</param>
        protected string GetDataRowHtmlTable(DataRow dataRow)
        {
            string template = contentsTemplate;
            // An empty or missing cached template means no bulk load is in progress, so the
            // template is built from the row's own table.
            if (string.IsNullOrEmpty(contentsTemplate))
            {
                template = GraphicsLayer.GetContentsTemplate(dataRow.Table, false, SelectedColor, true);
            }
            return string.Format(template, dataRow.ItemArray);
        }

        /// <summary>
        /// Gets the HTML table showing the given values of a row of the table.
        /// </summary>
        /// <param name="tbl">The table the values belong to.</param>
        /// <param name="rowValues">The values to show.</param>
        protected string GetDataRowHtmlTableConverted(DataTable tbl, object[] rowValues)
        {
            string template = contentsTemplate;
            if (string.IsNullOrEmpty(contentsTemplate))
            {
                template = GraphicsLayer.GetContentsTemplate(tbl, false, SelectedColor, true);
            }
            return string.Format(template, rowValues);
        }

        /// <summary>
        /// Gets the format string used for the title of the rows of the table.
        /// </summary>
        /// <param name="dataTable">The table whose rows are titled.</param>
        protected string GetHeaderFormatString(DataTable dataTable)
        {
            return GraphicsLayer.GetTitleTemplate(dataTable, false);
        }

        #region Events
        /// <summary>
        /// Gets the div id used for content div (wrapping all nodes).
        /// </summary>
        protected string ContentDivID
        {
            get
            {
                return ClientID + "_contents";
            }
        }

        /// <summary>
        /// Gets the id of the link used for clearing all nodes at once.
        /// </summary>
        protected string ClearAllLinkID
        {
            get
            {
                return ClientID + "_clearAll";
            }
        }

        /// <summary>
        /// Gets the value for this node.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyValue
        /// </remarks>
        [Browsable(false)]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Gets the path to this node.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyValuePath
        /// </remarks>
        [Browsable(false)]
        public string ValuePath
        {
            // The control's value path is just its Value, since it is the root with no parent
            // path.
            get { return Value; }
        }

        /// <summary>
        /// Gets or sets the child nodes of this control.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyNodes
        /// </remarks>
        [Browsable(false)]
        public TreeViewPlusNodeCollection Nodes
        {
            get { return StateManager.GetProperty("nodes") as TreeViewPlusNodeCollection; }
            set
            {
                // A null value is ignored, so Nodes keeps its current collection and never becomes
                // null through this setter.
                if (value == null)
                {
                    return;
                }
                // The parent is set before storing, so a collection assigned from outside is
                // attached to this control immediately.
                value.setParent(this as ITreeViewPlusNodeContainer);
                StateManager.SetProperty("nodes", value);
            }
        }

        /// <summary>
        /// Gets the depth of this node.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyDepth
        /// </remarks>
        [Browsable(false)]
        public int Depth
        {
            // The control acts as the root container at depth 0, so top-level nodes have depth 1.
            // setExpandDepthVisibility relies on that.
            get { return 0; }
        }

        /// <summary>
        /// Gets the offset field of this node.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlPropertyOffset
        /// </remarks>
        [Browsable(false)]
        public int Offset
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the starting position of this node.
        /// </summary>
        [Browsable(false)]
        public int StartingPosition
        {
            get { return 0; }
        }

        /// <summary>
        /// Occurs when a node expanded.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventExpanded
        /// </remarks>
        [ResDescription("TOCNodeExpanded")]
        public event TreeViewPlusNodeExpandedEventHandler NodeExpanded
        {
            add { onNodeExpand += value; }
            remove { onNodeExpand -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodeExpanded"/> event
        /// </summary>
        protected virtual void OnNodeExpand(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeExpand != null)
                onNodeExpand(this, args);
        }

        /// <summary>
        /// Occurs when a node collapsed.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventCollapsed
        /// </remarks>
        [ResDescription("TOCNodeCollapsed")]
        public event TreeViewPlusNodeCollapsedEventHandler NodeCollapsed
        {
            add { onNodeCollapse += value; }
            remove { onNodeCollapse -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodeCollapsed"/> event
        /// </summary>
        protected virtual void OnNodeCollapse(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeCollapse != null)
                onNodeCollapse(this, args);
        }


         /// <summary>
         /// Occurs when a node is selected.
         /// </summary>
         /// <remarks>
         /// WebControlCategoryTreeViewPlus, WebControlEventSelected
         /// </remarks>
        [ResDescription("TOCNodeSelected")]
        public event TreeViewPlusNodeSelectedEventHandler NodeSelected
        {
            add { onNodeSelect += value; }
            remove { onNodeSelect -= value; }
        }
        
        /// <summary>
        /// Raises the <see cref="NodeSelected"/> event
        /// </summary>
        protected virtual void OnNodeSelect(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeSelect != null)
                onNodeSelect(this, args);
        }

        /// <summary>
        /// Occurs when a node is clicked.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventClicked
        /// </remarks>
        [ResDescription("TOCNodeClicked")]
        public event TreeViewPlusNodeClickedEventHandler NodeClicked
        {
            add { onNodeClick += value; }
            remove { onNodeClick -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodeClicked"/> event
        /// </summary>
        protected virtual void OnNodeClick(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeClick != null)
                onNodeClick(this, args);
        }

        /// <summary>
        /// Occurs when the legend of a node is clicked.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventLegendClicked
        /// </remarks>
        [ResDescription("TOCNodeLegendClicked")]
        public event TreeViewPlusNodeLegendClickedEventHandler NodeLegendClicked
        {
            add { onNodeLegendClick += value; }
            remove { onNodeLegendClick -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodeLegendClicked"/> event
        /// </summary>
        protected virtual void OnNodeLegendClick(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeLegendClick != null)
                onNodeLegendClick(this, args);
        }

        /// <summary>
        /// Occurs when a node is cleared.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventCleared
        /// </remarks>
        [ResDescription("TOCNodeCleared")]
        public event TreeViewPlusNodeClearedEventHandler NodeCleared
        {
            add { onNodeClear += value; }
            remove { onNodeClear -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodeCleared"/> event
        /// </summary>
        protected virtual void OnNodeClear(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeClear != null)
                onNodeClear(this, args);
        }

        /// <summary>
        /// Occurs when a node is checked.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventChecked
        /// </remarks>
        [ResDescription("TOCNodeChecked")]
        public event TreeViewPlusNodeCheckedEventHandler NodeChecked
        {
            add { onNodeCheck += value; }
            remove { onNodeCheck -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodeChecked"/> event
        /// </summary>
        protected virtual void OnNodeCheck(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeCheck != null)
                onNodeCheck(this, args);
        }

        /// <summary>
        /// Occurs when a node has it's page changed
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventPageChanged
        /// </remarks>
        [ResDescription("TOCNodePageChanged")]
        public event TreeViewPlusNodePageChangedEventHandler NodePageChanged
        {
            add { onNodePageChange += value; }
            remove { onNodePageChange -= value; }
        }

        /// <summary>
        /// Raises the <see cref="NodePageChanged"/> event
        /// </summary>
        protected virtual void OnNodePageChange(TreeViewPlusNodePageChangedEventArgs args)
        {
            if (onNodePageChange != null)
                onNodePageChange(this, args);
        }

        // data members for event management
        private TreeViewPlusNodeExpandedEventHandler onNodeExpand;
        private TreeViewPlusNodeCollapsedEventHandler onNodeCollapse;

        private TreeViewPlusNodeSelectedEventHandler onNodeSelect;
        private TreeViewPlusNodeClickedEventHandler onNodeClick;
        private TreeViewPlusNodeLegendClickedEventHandler onNodeLegendClick;
        private TreeViewPlusNodeClearedEventHandler onNodeClear;
        private TreeViewPlusNodeCheckedEventHandler onNodeCheck;
        private TreeViewPlusNodePageChangedEventHandler onNodePageChange;

        /// <summary>
        /// WebControlCategoryTreeViewPlus, WebControlMethodRefresh
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
        }

        /// <summary>
        /// Occurs when a node is about to be removed.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventNodeRemoving
        /// </remarks>
        [ResDescription("TOCNodeRemoving")]
        public event TreeViewPlusNodeRemovingEventHandler NodeRemoving
        {
            add { onNodeRemoving += value; }
            remove { onNodeRemoving -= value; }
        }

        // data members for event management
        internal TreeViewPlusNodeRemovingEventHandler onNodeRemoving;

        /// <summary>
        /// Raises the <see cref="NodeRemoving"/> event
        /// </summary>
        protected internal virtual void OnNodeRemoving(CancelableTreeViewPlusNodeEventArgs args)
        {
            if (onNodeRemoving != null)
                foreach (System.Delegate d in onNodeRemoving.GetInvocationList())
                {
                    // Handlers run one at a time in subscription order. The first one that sets
                    // Cancel stops the rest, so later subscribers do not see a cancelled removal.
                    TreeViewPlusNodeRemovingEventHandler t = (TreeViewPlusNodeRemovingEventHandler)d;
                    t(this, args);
                    if (args.Cancel)
                        break;
                }
        }


        /// <summary>
        /// Occurs after a node is removed.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventNodeRemoved
        /// </remarks>
        [ResDescription("TOCNodeRemoved")]
        public event TreeViewPlusNodeRemovedEventHandler NodeRemoved
        {
            add { onNodeRemoved += value; }
            remove { onNodeRemoved -= value; }
        }

        // data members for event management
        internal TreeViewPlusNodeRemovedEventHandler onNodeRemoved;

        /// <summary>
        /// Raises the <see cref="NodeRemoved"/> event
        /// </summary>
        protected internal virtual void OnNodeRemoved(TreeViewPlusNodeRemovedEventArgs args)
        {
            if (onNodeRemoved != null)
                onNodeRemoved(this, args);
        }

        /// <summary>
        /// Occurs after a node is added.
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlEventNodeAdded
        /// </remarks>
        [ResDescription("TOCNodeAdded")]
        public event TreeViewPlusNodeAddedEventHandler NodeAdded
        {
            add { onNodeAdded += value; }
            remove { onNodeAdded-=value ; }
        }

        // data members for event management
        internal TreeViewPlusNodeAddedEventHandler onNodeAdded;
        
        /// <summary>
        /// Raise the NodeAdded event
        /// </summary>
        /// <param name="args"></param>
        protected internal virtual void OnNodeAdded(TreeViewPlusNodeEventArgs args)
        {
            if (onNodeAdded != null)
                onNodeAdded(this, args);
        }

        #endregion

        /// <summary>
        /// Render the startup scripts that we'd like to site in the control HTML
        /// </summary>
        /// <remarks>
        /// WebControlCategoryTreeViewPlus, WebControlMethodRenderOnStartupScript
        /// </remarks>
        protected virtual void RenderAjaxControl()
        {
            // With a ScriptManager on a normal request, the descriptors from GetScriptDescriptors
            // create the client component. During a callback, or without a ScriptManager, an
            // equivalent $create call is emitted as a startup script. The two property lists must
            // stay in step.
            if (this.ScriptManager != null && !this.Page.IsCallback)
            {
                ScriptManager.RegisterScriptDescriptors(this);
            }
            else
            {
                StringBuilder js = new StringBuilder();

                js.AppendLine("Sys.Application.add_init(function() {$create(ESRI.ADF.UI.TreeViewPlus, {");
                js.AppendFormat(CultureInfo.InvariantCulture, "\"callbackFunctionString\":\"{0}\"", this.CallbackFunctionString);                
                js.AppendFormat(CultureInfo.InvariantCulture, ",\"clearAllId\":\"{0}\"", this.ClearAllLinkID);
                js.AppendFormat(CultureInfo.InvariantCulture, ",\"collapsedImage\":\"{0}\"", this.CollapsedImage);
                js.AppendFormat(CultureInfo.InvariantCulture, ",\"contentDivId\":\"{0}\"", this.ContentDivID);
                js.AppendFormat(CultureInfo.InvariantCulture, ",\"expandedImage\":\"{0}\"", this.ExpandedImage);
                // Boolean.ToString gives "True" or "False". It is lowercased so the value is a
                // valid JavaScript literal.
                js.AppendFormat(CultureInfo.InvariantCulture, ",\"showClearAllOption\":{0}", this.ShowClearAllButton.ToString().ToLower());
                js.AppendFormat(CultureInfo.InvariantCulture, ",\"uniqueID\":\"{0}\"", this.UniqueID);
                js.AppendLine(string.Format("}}, null, null, $get(\"{0}\"));", this.ClientID));
                js.AppendLine("});");

                // The key is per ClientID, so each instance registers its startup script at most
                // once per page.
                if (!this.Page.ClientScript.IsStartupScriptRegistered(this.ClientID + "_startup"))
                {
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID + "_startup", js.ToString(), true);
                }
            }
        }

        #region IScriptControl Members

        /// <summary>
        /// Gets a collection of script descriptors that represent ECMAScript (JavaScript) client components.
        /// </summary>
        /// <returns>
        /// ECMAScript descriptors that represent client components.
        /// </returns>
        public override IEnumerable<ScriptDescriptor> GetScriptDescriptors()
        {
            ScriptControlDescriptor descriptor = new ScriptControlDescriptor("ESRI.ADF.UI.TreeViewPlus", this.ClientID);             
            descriptor.AddProperty("uniqueID", this.UniqueID);
            descriptor.AddProperty("callbackFunctionString", this.CallbackFunctionString);
            descriptor.AddProperty("expandedImage", this.ExpandedImage);
            descriptor.AddProperty("collapsedImage", this.CollapsedImage);
            descriptor.AddProperty("contentDivId", this.ContentDivID);
            descriptor.AddProperty("showClearAllOption", this.ShowClearAllButton);
            descriptor.AddProperty("clearAllId", this.ClearAllLinkID);
            return new ScriptDescriptor[] { descriptor};
        }

        #endregion

        /// <summary>
        /// Generate event handlers for the onclick and onmouseover events of the node
        /// </summary>
        /// <returns>
        /// JavaScript that contains the handlers to be placed inside of the 
        /// </returns>
        internal virtual string GetNodeOnMouseOver()
        {
            // The hover color is embedded in the handler when it is generated. A later change to
            // HoverColor only reaches handlers that are generated afterwards.
            return string.Format("this.style.cursor='pointer';this.style.backgroundColor='{0}';", ColorTranslator.ToHtml(HoverColor));
        }

        internal virtual string GetNodeOnMouseOut(bool selected)
        {
            if (selected)
                return string.Format("this.style.backgroundColor='{0}';", ColorTranslator.ToHtml(SelectedColor));
            else
                return string.Format("this.style.backgroundColor='';");
        }

        /// <summary>
        /// This function will set up the given context menu to work with the TreeViewPlus control and the given node.
        /// This generates all client side event handler bindings  (does not have to be done on each postback by the usr).
        /// </summary>
        /// <param name="contextMenu">The context menu for which to set up an event for display</param>
        /// <param name="node">The node that will generate the context menu on right click</param>
        public void SetupContextMenu(ContextMenu contextMenu, TreeViewPlusNode node)
        {
            if (contextMenu != null)
            {
                // On right click the menu is shown with this control's UniqueID and the node's ID
                // as context, and the hover color is held. Clearing onmouseout keeps the highlight
                // while the menu is open; ContextMenuDismissed restores it.
                string eventBody = string.Format(
                    "esriShowContextMenu(event,'{0}','{1}','{2}');\r\nthis.style.backgroundColor='{3}';\r\nthis.onmouseout=null;\r\nreturn false;",
                    contextMenu.ClientID, this.UniqueID, node.NodeID,
                    ColorTranslator.ToHtml(this.HoverColor));

                //Remove any handlers that might be there already, we will add based on the current settings
                node.TextCellAttributes.Remove("onmouseover");
                node.TextCellAttributes.Add("onmouseover", GetNodeOnMouseOver() + "return false;");
                node.TextCellAttributes.Remove("oncontextmenu");
                node.TextCellAttributes.Add("oncontextmenu", eventBody);
                node.ToolTip = ResourceUtility.GetStringResource("TreeViewPlusNodeToolTip");
            }
        }

        /// <summary>
        /// Generates the JS to dismiss the given context menu.
        /// </summary>
        /// <param name="contextMenu">
        /// The context menu to which we are simulating the messaging.
        /// </param>
        /// <param name="args">Arguments for this event</param>
        public void ContextMenuDismissed(ContextMenu contextMenu, ContextMenuDismissedEventArgs args)
        {
            // Dismiss notices for menus owned by other controls are ignored. The menu context
            // holds the node ID that was given in SetupContextMenu.
            if (args.Control != this)
                return;

            TreeViewPlusNode node = Nodes.FindByNodeID(args.Context);
            if (node != null)
            {
                // The mouse-out color after dismissal matches the selection style only when the
                // node is selectable and currently selected. Otherwise the background is reset to
                // empty.
                bool isSelected = (node.ClickBehavior == TreeViewPlusNodeClickBehavior.Selectable) && (node == SelectedNode);

                string cmOnMouseOut = GetNodeOnMouseOut(isSelected) + "return false;";
                string nodeOutEvent = GetNodeOnMouseOut(isSelected);
                // The handler text refers to "this." in element handlers. It is rewritten to the
                // local "node" variable so it can run once directly and restore the style right
                // away.
                if (!string.IsNullOrEmpty(nodeOutEvent))
                    nodeOutEvent = nodeOutEvent.Replace("this.", "node.");
                string callbackEventBody = string.Format(
                    "var node=document.getElementById('{0}');\r\nif(node!=null){{\r\nnode.onmouseout = function(){{{1}}};\r\n{2} }}"
                    , node.TextCellID
                    , cmOnMouseOut
                    , nodeOutEvent);

                contextMenu.CallbackResults.Add(new CallbackResult(this, "javascript", callbackEventBody));
            }
        }
        #endregion
    }
}
