/*
 * A serializable tree node that keeps its display settings, child nodes, paging state and an
 * arbitrary Data object, and writes itself out as nested HTML. The links to the owning
 * TreeViewPlus and to the parent are not serialized. Instead the owner's UniqueID and the parent
 * node are stored, and the TreeViewPlus and Parent getters rebuild the links after
 * deserialization. setTreeViewPlus and setParent attach a node and push the same links down
 * through its children. Render writes an outer div holding the node's row, then a children
 * container with an optional pager and the current page of children, each rendered recursively.
 * Refresh renders the node to a string and queues it as a callback result on the owning tree.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	using System;
	using System.Web.UI;
    using System.Web.UI.WebControls;
	using System.Collections;
    using System.Drawing;
	using System.IO;

    /// <summary>Represents a node in a TreeViewPlus</summary>
    [Serializable()]
    public class TreeViewPlusNode : ITreeViewPlusNodeContainer, ICloneable
    {
        #region- Private Variables -
        /// <summary>
        /// Generated on first read of NodeID and then kept. Clone clears it so each copy gets its
        /// own id.
        /// </summary>
        private string nodeID;
        /// <summary>
        /// The control reference is not serialized. treeViewUniqueID keeps what the TreeViewPlus
        /// getter needs to look it up again.
        /// </summary>
        [NonSerialized()]
        private TreeViewPlus treeViewPlus;//parent TreeView
        private bool expanded;
        private bool isChecked;
        private bool showCheckBox = true;
        /// <summary>
        /// This is rebuilt by the Parent getter from isParentNodeTreeViewPlus and parentNode,
        /// because this field does not survive serialization.
        /// </summary>
        [NonSerialized()]
        private ITreeViewPlusNodeContainer parent;//parent (container) could be TreeView or parentNode
        private string text;//text of the node
        private bool showClearButton;
        private string customOnClick;
        private string legendExpandedImage;
        private string legendCollapsedImage;
        private string customLegendOnClick;
        private object data;
        private string pagingTextFormatString;
        private string toolTip;
        /// <summary>
        /// Set to true by Render once children markup has been written. With RenderOnDemand, Render
        /// skips the children while this is true. InvalidateChildNodes clears it through the whole
        /// subtree.
        /// </summary>
        private bool childrenValid;
        private bool hideNodeShowChildren = false;
        private bool alwaysShowExpandCollapseButton = false;
        /// <summary>
        /// This is a one-based page index used by StartRecord and EndRecord. It is not clamped
        /// against NumberOfPages.
        /// </summary>
        private int pageNumber = 1;
        private bool allowTextWrap;
        private TreeViewPlusNodeClickBehavior clickBehavior = TreeViewPlusNodeClickBehavior.Click;
        /// <summary>
        /// A serialized copy of a node parent, so Parent can be restored after deserialization when
        /// the parent is another node.
        /// </summary>
        private TreeViewPlusNode parentNode;
        private SerializableStringDictionary textCellStyleAttributes = new SerializableStringDictionary();
        private SerializableStringDictionary textCellAttributes = new SerializableStringDictionary();
        private SerializableStringDictionary attributes = new SerializableStringDictionary();
        private SerializableStringDictionary styleAttributes = new SerializableStringDictionary();
        private SerializableStringDictionary childContainerAttributes = new SerializableStringDictionary();
        private string value;
        /// <summary>
        /// -1 means the tree's page size is used (see PageSize).
        /// </summary>
        private int pageSize = -1;
        /// <summary>
        /// Color.Empty means BackColor returns the tree's color instead.
        /// </summary>
        private System.Drawing.Color backColor = System.Drawing.Color.Empty;
        private TreeViewPlusNodeCollection nodes;
        /// <summary>
        /// True while the parent is the tree control or nothing. It decides which link Parent
        /// rebuilds from.
        /// </summary>
        private bool isParentNodeTreeViewPlus = true;
        /// <summary>
        /// The owning tree's UniqueID, set in setTreeViewPlus. An empty value stops the
        /// TreeViewPlus getter from looking the control up.
        /// </summary>
        private string treeViewUniqueID  = "";

        #endregion

        #region- Constructor -

        public TreeViewPlusNode() { }
        public TreeViewPlusNode(string value, string text)
        {
            this.value = value;
            this.text = text;
        }
        public TreeViewPlusNode(string text)
        {
            this.text = text;
        }

        #endregion

        #region- Public Properties -
        /// <summary>
        /// Turning this on also forces Expanded to true, so the children stay visible while the
        /// node's own row is hidden. Turning it off leaves Expanded as it is.
        /// </summary>
        public bool HideNodeShowChildren
        {
            get { return this.hideNodeShowChildren; }
            set
            {
                this.hideNodeShowChildren = value;
                if (value) Expanded = true;
            }
        }
        public bool AllowTextWrap
        {
            get { return this.allowTextWrap; }
            set { this.allowTextWrap = value; }
        }
        public bool AlwaysShowExpandCollapseButton
        {
            get { return this.alwaysShowExpandCollapseButton; }
            set { this.alwaysShowExpandCollapseButton = value; }
        }
        public string ToolTip
        {
            get { return this.toolTip; }
            set { this.toolTip = value; }
        }
        /// <summary>
        /// Null means the tree's format string is used. An empty string is kept as the node's own
        /// value. RenderPaging formats it with five arguments: first shown record (1-based), last
        /// shown record, total children, page number and page count.
        /// </summary>
        public string PagingTextFormatString
        {
            get
            {
                if (this.pagingTextFormatString == null && this.treeViewPlus != null)
                    return this.treeViewPlus.PagingTextFormatString;
                else
                    return this.pagingTextFormatString;
            }
            set { this.pagingTextFormatString = value; }
        }
        /// <summary>
        /// -1 falls back to the tree's page size when the node is attached. Any result below 1
        /// turns paging off in NumberOfPages, StartRecord and EndRecord.
        /// </summary>
        public int PageSize
        {
            get
            {
                if (this.pageSize == -1 && this.treeViewPlus != null)
                    return this.treeViewPlus.PageSize;
                else
                    return this.pageSize;
            }
            set { this.pageSize = value; }
        }
        public object Data
        {
            get { return data; }
            set { data = value; }
        }
        public TreeViewPlusNodeClickBehavior ClickBehavior
        {
            get { return this.clickBehavior; }
            set { this.clickBehavior = value; }
        }
        /// <summary>
        /// This rounds up. For example, 23 children with a page size of 10 gives Ceiling(2.3) = 3
        /// pages. With no children the result is 0, which RenderPaging treats like a single page.
        /// </summary>
        public int NumberOfPages
        {
            get
            {
                if (this.PageSize < 1) return 1;

                return (int)System.Math.Ceiling((double)this.Nodes.Count / (double)this.PageSize);
            }
        }
        public int PageNumber
        {
            get { return this.pageNumber; }
            set { this.pageNumber = value; }
        }
        /// <summary>
        /// The zero-based index of the first child on the current page. For example, page 3 with
        /// size 10 gives 3*10-10 = 20.
        /// </summary>
        public int StartRecord
        {
            get
            {
                if (PageSize < 1) return 0;
                return this.pageNumber * this.PageSize - this.PageSize;
            }
        }
        /// <summary>
        /// The zero-based, inclusive index of the last child on the current page. For example, page
        /// 3 with size 10 and 23 children gives Min(30, 23)-1 = 22. With paging off it is Count-1,
        /// which is -1 for a childless node, so RenderChildren writes nothing.
        /// </summary>
        public int EndRecord
        {
            get
            {
                if (PageSize < 1) return this.Nodes.Count - 1;
                return System.Math.Min(this.pageNumber * this.PageSize, this.Nodes.Count) - 1;
            }
        }
        /// <summary>
        /// A non-interactive tree has no expand/collapse button, so its nodes report themselves
        /// expanded whatever the stored flag says.
        /// </summary>
        public bool Expanded
        {
            //always true if node is non-interactive
            get { return (NonInteractive) ? true : this.expanded; }
            set { this.expanded = value; }
        }
        public bool Checked
        {
            get { return this.isChecked; }
            set { this.isChecked = value; }
        }
        public bool ShowCheckBox
        {
            get { return this.showCheckBox; }
            set { this.showCheckBox = value; }
        }
        public bool ShowClearButton
        {
            get { return this.showClearButton; }
            set { this.showClearButton = value; }
        }
        /// <summary>
        /// This mirrors the owning tree's setting. A detached node counts as interactive.
        /// </summary>
        public bool NonInteractive
        {
            get { return (TreeViewPlus == null) ? false : TreeViewPlus.NonInteractive; }
        }
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }
        public string CustomOnClick
        {
            get { return this.customOnClick; }
            set { this.customOnClick = value; }
        }
        public string CustomLegendOnClick
        {
            get { return this.customLegendOnClick; }
            set { this.customLegendOnClick = value; }
        }
        /// <summary>TreeView that owns the node</summary>
        public TreeViewPlus TreeViewPlus
        {
            // The owner is looked up lazily. When the reference is null but an id was recorded and
            // a current request with a handler exists, Utility.FindControl is called with that id
            // on the handler as a Page, and the result is cached. Otherwise this returns null.
            get
            {
                if (this.treeViewPlus == null && !string.IsNullOrEmpty(treeViewUniqueID) && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.CurrentHandler != null)
                    treeViewPlus = Utility.FindControl(treeViewUniqueID, System.Web.HttpContext.Current.CurrentHandler as System.Web.UI.Page) as TreeViewPlus; 

                return this.treeViewPlus;
            }
        }
        /// <summary>Parent that contains the node (could be TreeView or another TreeViewPlusNode</summary>
        public ITreeViewPlusNodeContainer Parent
        {
            // When the link is missing, for example after deserialization, the flag chooses
            // between the tree from the TreeViewPlus getter and the stored parentNode. A non-null
            // result is cached.
            get
            {
                if(this.parent == null)
                {
                    if(isParentNodeTreeViewPlus)
                        parent = this.TreeViewPlus;
                    else
                        parent = this.parentNode;
                }
                return this.parent;
            }
        }

        /// <summary>Unique identifier</summary>
        public virtual string NodeID
        {
            // The id is built once as "tvn" plus a counter kept in session state under
            // "tvpNodeCounter", which is incremented on each new id so ids differ within a
            // session. If anything in that path throws, such as when there is no HttpContext or
            // session, a dash-free GUID is used instead.
            get
            {
                if (string.IsNullOrEmpty(nodeID))
                {
                    try
                    {
                        int counter;

                        System.Web.SessionState.HttpSessionState session = System.Web.HttpContext.Current.Session;

                        if (session["tvpNodeCounter"] == null)
                        {
                            counter = 1;
                            session["tvpNodeCounter"] = 2;
                        }
                        else
                        {
                            counter = (int)session["tvpNodeCounter"];
                            session["tvpNodeCounter"] = ++counter;
                        }

                        nodeID = string.Format("tvn{0}", counter);
                    }
                    catch
                    {
                        nodeID = System.Guid.NewGuid().ToString().Replace("-", "");
                    }
                }
                return nodeID;
            }
        }
        
        /// <summary>
        /// When only the collapsed image is set, it is returned here too. Together with
        /// LegendCollapsedImage, this means setting either image gives a legend for both states.
        /// </summary>
        public string LegendExpandedImage
        {
            get
            {
                if (String.IsNullOrEmpty(this.legendExpandedImage) && !String.IsNullOrEmpty(legendCollapsedImage))
                    return this.legendCollapsedImage;
                else
                    return this.legendExpandedImage;
            }
            set { this.legendExpandedImage = value; }
        }
        /// <summary>
        /// This is the mirror of LegendExpandedImage. It falls back to the expanded image when only
        /// that one is set.
        /// </summary>
        public string LegendCollapsedImage
        {
            get
            {
                if (String.IsNullOrEmpty(this.legendCollapsedImage) && !String.IsNullOrEmpty(legendExpandedImage))
                    return this.legendExpandedImage;
                else
                    return this.legendCollapsedImage;
            }
            set { this.legendCollapsedImage = value; }
        }
        /// <summary>
        /// These entries are written as CSS properties on the text cell in RenderTextCell. Null is
        /// allowed, because that method checks for it.
        /// </summary>
        public SerializableStringDictionary TextCellStyleAttributes
        {
            get { return this.textCellStyleAttributes; }
            set { this.textCellStyleAttributes = value; }
        }
        public SerializableStringDictionary TextCellAttributes
        {
            get { return this.textCellAttributes; }
            set { this.textCellAttributes = value; }
        }
        /// <summary>
        /// These are written as HTML attributes on the node's outer div in AddAttributesToRender,
        /// after the id. Only a getter exists, so the dictionary itself cannot be replaced.
        /// </summary>
        public SerializableStringDictionary Attributes
        {
            get { return this.attributes; }
        }
        /// <summary>
        /// These are written as CSS properties on the node's outer div in AddAttributesToRender.
        /// </summary>
        public SerializableStringDictionary StyleAttributes
        {
            get { return this.styleAttributes; }
        }
        /// <summary>
        /// These are written as HTML attributes on the children container div in
        /// RenderBeginChildrenContainer.
        /// </summary>
        public SerializableStringDictionary ChildContainerAttributes
        {
            get { return this.childContainerAttributes; }
        }
        /// <summary>
        /// Color.Empty falls back to the owning tree's BackColor.
        /// </summary>
        public virtual System.Drawing.Color BackColor
        {
            get {
                if (this.backColor == System.Drawing.Color.Empty && this.TreeViewPlus != null)
                    return this.TreeViewPlus.BackColor;
                else
                    return this.backColor;
            }
            set { this.backColor = value; }
        }
        #endregion

        #region - Internal Implementation -

        /// <summary>
        /// This stores both the reference and the UniqueID used to look the control up again, then
        /// recurses through every child. Reading Nodes creates an empty collection if there is
        /// none. Passing null clears the id, which is how Clone detaches a copy.
        /// </summary>
        protected internal void setTreeViewPlus(TreeViewPlus treeViewPlus)
        {
            this.treeViewPlus = treeViewPlus;
            if (treeViewPlus != null)
                treeViewUniqueID = treeViewPlus.UniqueID;
            else
                treeViewUniqueID = "";

            for (int n = 0; n < Nodes.Count; n++)
            {
                Nodes[n].setTreeViewPlus(treeViewPlus);
            }
        }
        /// <summary>
        /// When the parent is a node, it is also kept in the serialized parentNode field and the
        /// flag is cleared. Any other non-null parent counts as the tree. Nodes.setParent then
        /// points the child collection at this node, creating the collection if needed.
        /// </summary>
        protected internal void setParent(ITreeViewPlusNodeContainer parent)
        {
            this.parent = parent;
            if (parent == null)
            {
                parentNode = null;
                isParentNodeTreeViewPlus = true;
            }
            else if (parent is TreeViewPlusNode)
            {
                parentNode = parent as TreeViewPlusNode;
                isParentNodeTreeViewPlus = false;
            }
            else
                isParentNodeTreeViewPlus = true;

            Nodes.setParent(this);
        }
        /// <summary>
        /// Siblings are the parent's Nodes. This node is skipped by comparing NodeIDs, which
        /// generates ids for siblings that have none yet. The result is true if any other sibling
        /// has children. RenderNode and Offset use it to add a blank cell that keeps text aligned
        /// with siblings that show an expand button.
        /// </summary>
        protected internal bool anySiblingHasChildren()
        {
            if (this.Parent == null) return false;
            if(this.Parent.Nodes == null) return false;

            TreeViewPlusNodeCollection c = this.Parent.Nodes;

            for (int i = 0; i < c.Count; i++)
                if (c[i].NodeID != this.NodeID && c[i].Nodes != null && c[i].Nodes.Count > 0) return true;
            return false;
        }
        /// <summary>
        /// This is the id of the div that holds the children, written in
        /// RenderBeginChildrenContainer.
        /// </summary>
        protected internal string ChildrenContainerID
        {
            get { return this.NodeID + "_childrenContainer"; }
        }
        /// <summary>
        /// This is the id written on the text cell in RenderTextCell.
        /// </summary>
        protected internal virtual string TextCellID
        {
            get { return this.NodeID + "_textCell"; }

        }
        /// <summary>
        /// This is taken from the owning tree. It is Color.Empty when detached, which
        /// RenderTextCell treats as no selection color.
        /// </summary>
        protected internal virtual System.Drawing.Color SelectedColor
        {
            get
            {
                if (this.TreeViewPlus != null)
                    return this.TreeViewPlus.SelectedColor;
                else
                    return System.Drawing.Color.Empty;
            }
        }
        protected internal virtual System.Drawing.Color HoverColor
        {
            get
            {
                if (this.TreeViewPlus != null)
                    return this.TreeViewPlus.HoverColor;
                else
                    return System.Drawing.Color.Empty;
            }
        }
        /// <summary>
        /// This reads the raw fields, so it is true when either legend image is set.
        /// </summary>
        protected internal bool ShowLegend
        {
            get { return !String.IsNullOrEmpty(this.legendExpandedImage) || !String.IsNullOrEmpty(this.legendCollapsedImage); }
        }

        #endregion

        #region - Public Implementation -

        public virtual bool AreChildrenValid()
        {
            return this.childrenValid;
        }
        /// <summary>
        /// This clears the flag on this node and every descendant, so the next Render under
        /// RenderOnDemand writes the children again if the node is expanded.
        /// </summary>
        public virtual void InvalidateChildNodes()
        {
            this.childrenValid = false;
            for (int n = 0; n < Nodes.Count; n++)
            {
                Nodes[n].InvalidateChildNodes();
            }
        }
        /// <summary>
        /// Attributes must be queued before RenderBeginTag, because HtmlTextWriter puts pending
        /// attributes on the next tag it begins. The owning tree must be set, since RenderOnDemand
        /// is read from it. Under RenderOnDemand, a collapsed node or one whose children are
        /// already valid gets an empty container. Otherwise the pager and children are written and
        /// marked valid.
        /// </summary>
        public virtual void Render(HtmlTextWriter writer)
        {
            AddAttributesToRender(writer);

            RenderBeginTag(writer);

            // A hidden node writes no row of its own, but its children container is still written.
            if (!HideNodeShowChildren)
                RenderNode(writer);

            RenderBeginChildrenContainer(writer);

            if (this.TreeViewPlus.RenderOnDemand == true)//if node is expanded and it's children have not been loaded
            {
                if (this.Expanded && !this.childrenValid)
                {

                    this.RenderPaging(writer);

                    RenderChildren(writer);

                    this.childrenValid = true;
                }
            }
            else
            {
                RenderPaging(writer);

                RenderChildren(writer);

                this.childrenValid = true;
            }
            RenderEndChildrenContainer(writer);
            RenderEndTag(writer);

            return;
        }
        /// <summary>
        /// The id comes first, then the custom Attributes, then StyleAttributes as CSS. All of
        /// these land on the div opened by RenderBeginTag.
        /// </summary>
        protected virtual void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, NodeID);

            System.Collections.IDictionaryEnumerator d = (System.Collections.IDictionaryEnumerator)Attributes.GetEnumerator();
            while (d.MoveNext())
                writer.AddAttribute(d.Key.ToString(), d.Value.ToString());

            d = (System.Collections.IDictionaryEnumerator)StyleAttributes.GetEnumerator();
            while (d.MoveNext())
                writer.AddStyleAttribute(d.Key.ToString(), d.Value.ToString());
        }
        protected virtual void RenderBeginTag(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }
        protected virtual void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();//end div node
        }
        /// <summary>
        /// This writes a single-row table. It starts with StartingPosition blank indent cells,
        /// then, for interactive trees, the expand button or a blank cell, the clear button and the
        /// checkbox. The legend, the pre-text hook, the text cell and the post-text hook follow.
        /// Offset counts these same leading cells so the children's indent matches.
        /// </summary>
        protected virtual void RenderNode(HtmlTextWriter writer)
        {
            //begin table
            writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0px");
            writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0px");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            //starting blank cells
            for (int n = 0; n < this.StartingPosition; n++)
            {
                // The width and height are queued after the td has begun, so they apply to the
                // empty inner div that gives the cell its OffsetWidth.
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, this.TreeViewPlus.OffsetWidth.ToString() + "px");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            if (!NonInteractive)//some nodes are non-interactive, no expand/collapse, check or clear 
            {
                // && binds tighter than ||, so the button appears when there are children, or
                // whenever AlwaysShowExpandCollapseButton is set, even with no children.
                if (this.Nodes != null && this.Nodes.Count > 0 || this.AlwaysShowExpandCollapseButton)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    System.Web.UI.WebControls.Image i = null;

                    //if node has child nodes then render expand/collapse button
                    i = new System.Web.UI.WebControls.Image();
                    // The alt text is the same resource for both states. Only the image URL
                    // changes with Expanded.
                    i.AlternateText = ResourceUtility.GetStringResource("AltExpandImage");

                    if (this.Expanded)
                        i.ImageUrl = this.TreeViewPlus.ExpandedImage;
                    else if (this.Expanded == false)
                        i.ImageUrl = this.TreeViewPlus.CollapsedImage;

                    // The cursor, onmousedown and id are queued before Image.RenderControl, so the
                    // writer applies them to the tag that control begins.
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                    string toggleClientEvent = string.Format("$find('{0}')._toggleNodeState('{1}');", this.TreeViewPlus.ClientID, this.NodeID);
                    writer.AddAttribute("onmousedown", toggleClientEvent);

                    writer.AddAttribute(HtmlTextWriterAttribute.Id, this.NodeID + "_StateButton");
                    i.RenderControl(writer);
                    writer.RenderEndTag();
                }
                else if (anySiblingHasChildren())
                {
                    //add a blank offset.
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    // No expand button is drawn here, but a sibling has one, so a blank cell of
                    // the same width keeps this node's text in line.
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, this.TreeViewPlus.OffsetWidth.ToString() + "px");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
                    writer.RenderBeginTag(HtmlTextWriterTag.Div);
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }

                // The clear button is drawn only for interactive trees. Its mousedown calls
                // _clearNode on the client-side tree object found by the tree's ClientID.
                if (this.ShowClearButton == true)
                {
                    //render clear button

                    // create it,  plante it
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    System.Web.UI.WebControls.Image iMGr = null;
                    iMGr = new System.Web.UI.WebControls.Image();
                    iMGr.ImageUrl = this.TreeViewPlus.ClearImage;
                    iMGr.AlternateText = ResourceUtility.GetStringResource("AltClearButton");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                    string clientEvent = string.Format("$find('{1}')._clearNode('{0}');", this.NodeID, this.TreeViewPlus.ClientID);
                    writer.AddAttribute("onmousedown", clientEvent);
                    iMGr.RenderControl(writer);
                    writer.RenderEndTag();

                }
                // The onclick and id are queued before CheckBox.RenderControl, so they go on the
                // first tag that control writes. The checked state comes from Checked.
                if (ShowCheckBox)
                {
                    //render checkbox

                    // create it,  plante it
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);

                    CheckBox cb = null;
                    cb = new CheckBox();
                    cb.Checked = Checked;
                    string clientChkEvent = string.Format("$find('{0}')._nodeChecked('{1}');", this.TreeViewPlus.ClientID, this.NodeID);
                    writer.AddAttribute("onclick", clientChkEvent);
                    writer.AddAttribute(HtmlTextWriterAttribute.Id, NodeID + "_CheckBox");
                    cb.RenderControl(writer);
                    writer.RenderEndTag();
                }
            }

            // The legend is shown even when the tree is non-interactive, but then it gets no click
            // handler.
            if (ShowLegend)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                //nodes are interactive by default.  be non-interactive => TreeView is non-interactive
                if (!NonInteractive)
                {
                    // A non-empty CustomLegendOnClick replaces the default _nodeLegendClicked
                    // script entirely.
                    string onClick = CustomLegendOnClick;
                    if (String.IsNullOrEmpty(onClick))
                        onClick = string.Format("$find('{0}')._nodeLegendClicked('{1}');", this.TreeViewPlus.ClientID, this.NodeID);

                    writer.AddAttribute("onclick", onClick);
                }

                // The image is picked by Expanded. Thanks to the fallbacks in both legend getters,
                // setting either one is enough.
                writer.AddAttribute(HtmlTextWriterAttribute.Src, this.Expanded ? this.LegendExpandedImage : this.LegendCollapsedImage);
                // Only text that is exactly an empty string uses the resource string. Other text
                // is used as is.
                writer.AddAttribute(HtmlTextWriterAttribute.Alt, this.Text == "" ? ResourceUtility.GetStringResource("AltLegend") : this.Text);

                writer.RenderBeginTag(HtmlTextWriterTag.Img);
                writer.RenderEndTag();
                writer.RenderEndTag();
            }

            // These are empty virtual hooks around the text cell, so derived nodes can add cells
            // to the row.
            RenderPreTextCell(writer);

            RenderTextCell(writer);

            RenderPostTextCell(writer);

            //.. clear button, checkbox, legend
            //.. text cell
            writer.RenderEndTag();//end row
            writer.RenderEndTag();//end table
        }
        protected virtual void RenderPreTextCell(System.Web.UI.HtmlTextWriter writer)
        {
        }
        /// <summary>
        /// The id, nowrap, tooltip, custom text-cell styles and attributes, selection background,
        /// padding and mouse handlers are all queued before the td is begun in the chosen branch.
        /// This puts them on that td. The selection background applies when this node is the tree's
        /// SelectedNode by reference and SelectedColor is not Empty. The tree must be set, since it
        /// is dereferenced here.
        /// </summary>
        protected virtual void RenderTextCell(System.Web.UI.HtmlTextWriter writer)
        {
            // Final text cell........< begin > 

            // plant this cell

            writer.AddAttribute(HtmlTextWriterAttribute.Id, TextCellID);
            if (!this.AllowTextWrap)
                writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");

            if (!string.IsNullOrEmpty(this.ToolTip))
                writer.AddAttribute(HtmlTextWriterAttribute.Title, this.ToolTip);

            if (TextCellStyleAttributes != null)
            {
                IDictionaryEnumerator numer = (IDictionaryEnumerator)TextCellStyleAttributes.GetEnumerator();
                while (numer.MoveNext())
                    writer.AddStyleAttribute(numer.Key.ToString(), numer.Value.ToString());
            }

            if (TextCellAttributes != null)
            {
                IDictionaryEnumerator numer = (IDictionaryEnumerator)TextCellAttributes.GetEnumerator();
                while (numer.MoveNext())
                    writer.AddAttribute(numer.Key.ToString(), numer.Value.ToString());
            }

            //Set the color of the selected node
            if (this == this.TreeViewPlus.SelectedNode && SelectedColor != Color.Empty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, System.Drawing.ColorTranslator.ToHtml(this.SelectedColor));

            // Null, empty or whitespace-only text gets 40px right padding, so the cell still has
            // some width.
            if (text == null || text.Trim().Length == 0)
                writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingRight, "40px");

            writer.AddAttribute("onmouseover", this.TreeViewPlus.GetNodeOnMouseOver() + "return false;");

            // This is true only for a Selectable node that is currently selected. It tells the
            // tree's mouse-out script which look to restore.
            bool wasSelected = this.ClickBehavior == TreeViewPlusNodeClickBehavior.Selectable && this == this.TreeViewPlus.SelectedNode;

            writer.AddAttribute("onmouseout", this.TreeViewPlus.GetNodeOnMouseOut(wasSelected) + "return false;");

            //Depending on the ClickBehavior....
            //  If the node is Selectable, make it selectable
            //  If the node is NavigateUrl, make it a link
            //  If the node is Click, make it clickable
            if (this.ClickBehavior == TreeViewPlusNodeClickBehavior.Selectable)
            {
                // The doubled braces in the format string produce literal braces, so the script
                // builds a real function(){...}. The script paints the cell with the selection
                // color, swaps in the selected mouse-out handler, calls _nodeClicked on the
                // client-side tree, and returns false.
                string selectClientScript = string.Format(
                        "this.style.backgroundColor='{0}';\r\n" +
                        "this.onmouseout=function(){{{1}}};\r\n" +
                        "$find('{2}')._nodeClicked('{3}');\r\n" +
                        "return false;", ColorTranslator.ToHtml(this.SelectedColor), this.TreeViewPlus.GetNodeOnMouseOut(true), this.TreeViewPlus.ClientID, this.NodeID
                    );

                writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, selectClientScript);
                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.WriteLine(text);
                writer.RenderEndTag();
            }
            else if (this.ClickBehavior == TreeViewPlusNodeClickBehavior.Navigate)
            {
                // Here CustomOnClick is used as the link's href, not as a script. When it is
                // empty, a javascript: URL that calls _nodeClicked is used. The earlier queued
                // attributes go on the td, because it is begun before the href is added.
                string navigateUrl = this.CustomOnClick;
                if (String.IsNullOrEmpty(navigateUrl))
                    navigateUrl = string.Format("javascript:$find('{0}')._nodeClicked('{1}');", this.TreeViewPlus.ClientID, this.NodeID);

                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, navigateUrl);
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteLine(this.text);
                writer.RenderEndTag();//<a
                writer.RenderEndTag();//<td
            }
            else if (this.ClickBehavior == TreeViewPlusNodeClickBehavior.Click)
            {
                // A non-empty CustomOnClick replaces the default _nodeClicked handler instead of
                // being added to it.
                if (!string.IsNullOrEmpty(this.CustomOnClick))
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, CustomOnClick);
                else
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, string.Format("$find('{0}')._nodeClicked('{1}');return false;", this.TreeViewPlus.ClientID, this.NodeID));

                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.WriteLine(text);
                writer.RenderEndTag();
            }
            else if(this.ClickBehavior == TreeViewPlusNodeClickBehavior.None)
            {
                // No default handler is attached. Only a CustomOnClick, if given, makes the cell
                // respond.
                if (!string.IsNullOrEmpty(this.CustomOnClick))
                    writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Onclick, CustomOnClick);

                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.WriteLine(text);
                writer.RenderEndTag();
            }
            else if (this.ClickBehavior == TreeViewPlusNodeClickBehavior.ExpandCollapse)
            {
                // A text click toggles the node through _toggleNodeState, with a second argument
                // of true that the expand button's call does not pass.
                writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
                string clientClick = string.Format("$find('{0}')._toggleNodeState('{1}',true);", this.TreeViewPlus.ClientID, this.NodeID);
                writer.AddAttribute("onclick", clientClick);

                writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Td);
                writer.WriteLine(text);
                writer.RenderEndTag();
            }
        }
        protected virtual void RenderPostTextCell(System.Web.UI.HtmlTextWriter writer)
        {
        }
        /// <summary>
        /// The custom container attributes are written after the id. A collapsed node's container
        /// gets display:none, but when RenderOnDemand is off its children are still written inside
        /// it.
        /// </summary>
        protected virtual void RenderBeginChildrenContainer(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ChildrenContainerID);

            IDictionaryEnumerator d = (IDictionaryEnumerator)ChildContainerAttributes.GetEnumerator();
            while (d.MoveNext())
                writer.AddAttribute(d.Key.ToString(), d.Value.ToString());


            if (!Expanded)
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");

            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }
        /// <summary>
        /// The pager is written only when there is more than one page. The shown range is
        /// one-based. For example, page 2 of 23 children at size 10 gives startRecord 11, endRecord
        /// 20, and format arguments (11, 20, 23, 2, 3).
        /// </summary>
        protected virtual void RenderPaging(System.Web.UI.HtmlTextWriter writer)
        {
            int startRecord = StartRecord + 1;
            int endRecord = EndRecord + 1;


            if (NumberOfPages > 1)//display paging
            {
                string previousText = "<";
                string nextText = ">";
                string pageString = string.Format(this.PagingTextFormatString, startRecord , endRecord, Nodes.Count, this.PageNumber, NumberOfPages);

                string nextFunction = string.Format("javascript:$find('{0}')._nextPage('{1}');", this.TreeViewPlus.ClientID, this.NodeID);
                string previousFunction = string.Format("javascript:$find('{0}')._previousPage('{1}');", this.TreeViewPlus.ClientID, this.NodeID);

                writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "0px");
                writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0px");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);

                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                //make empty columns for starting position and offset

                int columns;
                // The pager row is indented like the child rows. Children start at this node's
                // StartingPosition plus Offset, or at StartingPosition alone when this node's row
                // is hidden.
                if (!HideNodeShowChildren)
                    columns = this.StartingPosition + this.Offset;
                else
                    columns = this.StartingPosition;

                for (int n = 0; n < columns; n++)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Width, this.TreeViewPlus.OffsetWidth.ToString() + "px");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Height, "100%");
                    writer.RenderBeginTag(HtmlTextWriterTag.Div);
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }

                writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");

                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                // The previous link is left out on page 1. The next link is left out when
                // PageNumber equals NumberOfPages.
                if (this.PageNumber != 1)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Id, this.NodeID + "_PreviousPage");
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, previousFunction);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(previousText);
                    writer.RenderEndTag();
                }

                writer.Write(pageString);

                if (this.PageNumber != NumberOfPages)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Id, this.NodeID + "_NextPage");
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, nextFunction);
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.Write(nextText);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();


                writer.RenderEndTag();
                writer.RenderEndTag();
            }


        }
        /// <summary>
        /// Only children from StartRecord to EndRecord inclusive are rendered. A PageNumber past
        /// the last page makes StartRecord larger than EndRecord, so nothing is written.
        /// </summary>
        protected virtual void RenderChildren(System.Web.UI.HtmlTextWriter writer)
        {
            //begin children
            for (int n = StartRecord; n <= EndRecord; n++)
                Nodes[n].Render(writer);

            //end children

        }

        protected virtual void RenderEndChildrenContainer(System.Web.UI.HtmlTextWriter writer)
        {
            writer.RenderEndTag();//div
        }
        /// <summary>Node renders itself to TreeView</summary>
        public void Refresh()
        {
            // The subtree is invalidated first so Render writes the children again under
            // RenderOnDemand. The markup is then captured as a string and queued on the owning
            // tree as a callback result, keyed by NodeID with "content" and given Depth as its
            // priority. This needs TreeViewPlus to be set.
            InvalidateChildNodes();
            StringWriter stringWriter = new StringWriter();
            HtmlTextWriter htmlWriter = new HtmlTextWriter(stringWriter);

            Render(htmlWriter);

            string nodeRender = stringWriter.ToString();
            stringWriter.Close();

            var result = new CallbackResult("TreeViewPlusNode", NodeID, "content", nodeRender);
            result.Priority = this.Depth;
            TreeViewPlus.CallbackResults.Add(result);
        }

        /// <summary>Expand all parent nodes of this node</summary>
        public void EnsureVisible()
        {
            // This walks up through node parents only, setting Expanded on each. It stops at the
            // tree, where the cast gives null. The node itself is not expanded.
            TreeViewPlusNode currentNode = this.Parent as TreeViewPlusNode;
            while (currentNode != null)
            {
                currentNode.Expanded = true;
                currentNode = currentNode.Parent as TreeViewPlusNode;
            }
        }

        /// <summary>Value of the node, can be numeric value or string, Text property used if property is not assigned</summary>
        public string Value
        {
            // A null or empty value falls back to Text.
            get
            {
                if (string.IsNullOrEmpty(value))
                    return this.text;
                else
                    return this.value;
            }
            set { this.value = value; }
        }

        /// <summary>Path to this node from the root node, including this node</summary>
        public string ValuePath
        {
            get
            {
                // Parent values are joined from the top down with the tree's separator. For
                // example, root "A", child "B" and separator '/' give "A/B". A top-level or
                // detached node returns just its own Value.
                if (this.Parent == null || this.Parent is TreeViewPlus)
                    return this.Value;
                else
                    return this.Parent.ValuePath + ((TreeViewPlus)this.TreeViewPlus).ValuePathSeparator.ToString() + this.Value;
            }
        }
        /// <summary>Child nodes of this node</summary>
        public TreeViewPlusNodeCollection Nodes
        {
            // The collection is created lazily and linked to this node and the current tree. An
            // assigned collection is only re-pointed at this node, and it must not be null, since
            // setParent is called on it.
            get
            {
                if (this.nodes == null)
                {
                    this.nodes = new TreeViewPlusNodeCollection();
                    nodes.setParent(this);
                    nodes.setTreeViewPlus(this.TreeViewPlus);
                }
                return this.nodes;
            }
            set
            {
                this.nodes = value;
                nodes.setParent(this);
            }
        }
        /// <summary>Depth of node from root node</summary>
        public int Depth
        {
            // This is one more than the parent's Depth, computed recursively up to the tree. It
            // needs a non-null Parent.
            get { return this.Parent.Depth + 1; }
        }
        /// <summary>Number of offset blank columns needed to correct for depth of node within parent TreeView</summary>
        public int Offset
        {
            // One cell is counted for the expand button, or for the blank cell used when a sibling
            // has children. The clear button, checkbox and legend count only in interactive trees.
            // For example, an interactive node with children, a checkbox and a legend gives 1+1+1
            // = 3.
            get
            {
                int offset = 0;

                if (this.Nodes != null && this.Nodes.Count > 0)
                    offset++;//state button
                else if (this.anySiblingHasChildren())
                    offset++;//blank...used when one of the siblings has children, but this node does not

                if (!this.NonInteractive)
                {
                    if (this.ShowClearButton == true)
                        offset++;//clear button?
                    if (this.ShowCheckBox == true)
                        offset++;//checkbox?
                    if (this.ShowLegend)
                        offset++;//legend?
                }
                return offset;
            }
        }
        /// <summary>Number of blank starting columns needed to correct for depth of node within TreeView</summary>
        public int StartingPosition
        {
            // A hidden parent's row is not drawn, so its children start where it would have
            // started. Otherwise they start after the parent's start plus its Offset. For example,
            // a parent at 0 with Offset 2 puts its children at 2.
            get
            {
                if (Parent is TreeViewPlusNode && ((TreeViewPlusNode)Parent).HideNodeShowChildren)
                    return Parent.StartingPosition;
                else
                    return Parent.StartingPosition + Parent.Offset;
            }
        }

        /// <summary>Remove node from parent</summary>
        public void Remove()
        {
            // A node with no parent is left as it is. Otherwise removal is delegated to the
            // parent's collection.
            if (Parent != null)
                Parent.Nodes.Remove(this);
        }
        /// <summary>Copy this node and it's child nodes</summary>
        /// <returns>Copy of original node</returns>
        public virtual object Clone()
        {
            // This always makes a deep copy, including every descendant.
            return this.Clone(true);
        }
        /// <summary>Copy this node and it's child nodes</summary>
        /// <param name="cloneChildNodes">Also copy this node's children</param>
        public virtual TreeViewPlusNode Clone(bool cloneChildNodes)
        {
            // MemberwiseClone is shallow, so Data and the attribute dictionaries are the same
            // instances as the original's. The copy is then detached: its child list, parent, tree
            // link and id are reset so it can be attached elsewhere and gets a new NodeID.
            // Children, when requested, are each deep-cloned and added to the copy's new
            // collection.
            TreeViewPlusNode n = this.MemberwiseClone() as TreeViewPlusNode;
            n.nodes = null;
            n.setParent(null);
            n.setTreeViewPlus(null);
            n.nodeID = null;

            if (cloneChildNodes)
                for (int i = 0; i < this.Nodes.Count; i++)
                {
                    n.Nodes.Add(this.Nodes[i].Clone() as TreeViewPlusNode);
                }
            return n;
        }
        #endregion
    }
}
