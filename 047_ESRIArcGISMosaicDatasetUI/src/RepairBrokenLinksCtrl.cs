/*
 * Shows a list of directory paths as a tree of their path parts, marks parts that cannot be found
 * on disk, or a server name that does not resolve, as broken, and lets the user step between
 * broken nodes and browse for a replacement folder. Initialize splits the input into m_oldLinks
 * and sizes the parallel m_newLinks. Each link's leaf node keeps the index into both arrays in its
 * DirInfo Tag. Edits and re-checks write new paths into m_newLinks, and GetMappedPathsList or
 * GetMappedPaths read the pairs back. OnLoad clears the tree and wires the handlers, so Initialize
 * has to run after the control has loaded.
 */
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    /// <summary>
    /// Every node in LinksTreeView carries a DirInfo in its Tag, created by AddToLinksView or
    /// EditBrokenLinkCmdBtn_Click; most methods cast the Tag with as and use it directly, so any
    /// node added another way needs one too.
    /// </summary>
    class RepairBrokenLinksCtrl : UserControl
    {//Fields
        //Constants
        private const string C_DEFAULT_SEPARATOR_1 = @",";
        /// <summary>
        /// C_DEFAULT_SEPARATOR_1 is the default both for splitting the input and for separating
        /// pairs in the output; this one only joins an old path to its new path.
        /// </summary>
        private const string C_DEFAULT_SEPARATOR_2 = @"|";
        //Attribute Categories
        private const string C_ATTRIBUTE_CATEGOTY = @"Repairer";
        /// <summary>
        /// These names and the descriptions below feed the Category, DisplayName and Description
        /// attributes on the separator properties, which a designer property grid shows.
        /// </summary>
        private const string C_INPUT_LINK_SEPARATOR_DN = @"Input Links Separator";
        private const string C_OUTPUT_LINK_MAP_SEPARATOR_DN = @"Output Link Map Separator";
        private const string C_OUTPUT_LINK_MAPS_SEPARATOR_DN = @"Output Link Maps Separator";
        //Attribute Descriptions
        private const string C_INPUT_LINK_SEPARATOR_DESC = @"Separator between <inPath1> and <inPath2> in the input.";
        private const string C_OUTPUT_LINK_MAP_SEPARATOR_DESC = @"Separator between <OldPath> and <NewPath> in the output.";
        private const string C_OUTPUT_LINK_MAPS_SEPARATOR_DESC = @"Separator between <OldPath1>|<NewPath1> and <OldPath2>|<NewPath2> in the output.";
        //Other member fields.
        private string m_inLinkSeparator = C_DEFAULT_SEPARATOR_1;
        /// <summary>
        /// Placed between an old path and its new path in GetMappedPathsList.
        /// </summary>
        private string m_outLinkMapSeparator = C_DEFAULT_SEPARATOR_2;
        /// <summary>
        /// Follows every pair in GetMappedPathsList, the last one included.
        /// </summary>
        private string m_outLinkMapsSeparator = C_DEFAULT_SEPARATOR_1;
        /// <summary>
        /// Trimmed input paths in input order, empty entries kept; DirInfo.LinkID values index this
        /// array and m_newLinks.
        /// </summary>
        private string[] m_oldLinks;
        /// <summary>
        /// Same length as m_oldLinks; a null or empty entry means unmapped, which GetNewLinkAtIndex
        /// and GetMappedPathsList treat as unchanged and GetMappedPaths skips.
        /// </summary>
        private string[] m_newLinks;
        /// <summary>
        /// Set only by UpdateNewLinksListAtIndex and cleared by Initialize.
        /// </summary>
        private bool m_hasBeenEdited;
        //Designer fields
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label OldPathLbl;
        private System.Windows.Forms.Label NewPathLbl;
        /// <summary>
        /// Image keys set in InitializeComponent: 0 and 1 are the closed and open folder, 2 the
        /// broken link, 3 and 4 the arrows, 5 the browse icon.
        /// </summary>
        private System.Windows.Forms.ImageList IconImgLst;
        private System.Windows.Forms.TreeView LinksTreeView;
        private System.Windows.Forms.TextBox OldPathTextBox;
        private System.Windows.Forms.TextBox NewPathTextBox;
        private System.Windows.Forms.Button EditBrokenLinkCmdBtn;
        private System.Windows.Forms.Button MoveToPrevBrokenLinkCmdBtn;
        private System.Windows.Forms.Button MoveToNextBrokenLinkCmdBtn;

        //Constructors
        public RepairBrokenLinksCtrl()
        {
            InitializeComponent();
        }

        //Public Methods
        public void Initialize(string pathsList)
        {
            //Setup members
            m_oldLinks = null;
            // If pathsList is null the Split below throws, and both arrays stay null, so the
            // getters then return an empty string or false.
            m_newLinks = null;
            m_hasBeenEdited = false;
            //Reset controls
            ResetControls();

            //Get the link paths
            m_oldLinks = pathsList.Split(m_inLinkSeparator.ToCharArray());
            // Each character of the separator is its own delimiter, so a separator of ",;" splits
            // on either; empty entries from doubled separators are kept so indices match input
            // positions.
            if (m_oldLinks.Length < 1)
                return;
            //Trim paths
            for (var i = 0; i < m_oldLinks.Length; i++)
                m_oldLinks[i] = m_oldLinks[i].Trim();

            //Initialize the array for the new paths
            m_newLinks = new string[m_oldLinks.Length];

            //Populate TreeView
            bool retNodeIsNew = false;
            TreeNode foundNode = null;
            string link = string.Empty;
            for (var i = 0; i < m_oldLinks.Length; i++)
            {
                link = m_oldLinks[i];
                if (link == string.Empty)
                    continue;
                // AddToLinksView returns the node of the last non-empty part, and that leaf gets
                // the input index; a path repeated in the input keeps the later index.
                foundNode = AddToLinksView(DirInfo.RemoveTrailingDirSepChar(link), ref retNodeIsNew);
                if (foundNode != null)
                    (foundNode.Tag as DirInfo).LinkID = i;
            }//for i
            m_hasBeenEdited = false;

            //TreeView update.
            LinksTreeView.ExpandAll();
            // Selecting the first root raises AfterSelect, which fills the text boxes and
            // recomputes both navigation buttons.
            if (LinksTreeView.Nodes.Count > 0)
            {//First node is selected.
                MoveToNextBrokenLinkCmdBtn.Enabled = true;
                LinksTreeView.SelectedNode = LinksTreeView.Nodes[0];
                LinksTreeView.Focus();
            }//if
        }//Initialize

        /// <summary>
        /// Writes one pair per input entry, empty entries included, using the path itself when no
        /// new path is set, with the pairs separator after every pair. Example with the defaults:
        /// input "A, B" with B mapped to "C" gives "A|A,B|C,". Before Initialize it returns an
        /// empty string.
        /// </summary>
        public string GetMappedPathsList()
        {
            //Check the old and new paths to have the same length
            if (m_oldLinks == null || m_newLinks == null)
                return string.Empty;
            if (m_oldLinks.Length != m_newLinks.Length)
                return string.Empty;//BAD!

            StringBuilder sb = new StringBuilder();
            for (var i = 0; i < m_oldLinks.Length; i++)
            {//For each link
                sb.Append(m_oldLinks[i]);
                sb.Append(m_outLinkMapSeparator);
                if (m_newLinks[i] == null || m_newLinks[i] == string.Empty)
                    sb.Append(m_oldLinks[i]);
                else
                    sb.Append(m_newLinks[i]);
                sb.Append(m_outLinkMapsSeparator);
            }
            return sb.ToString();
        }//GetMappedPathsList

        /// <summary>
        /// Returns only the pairs whose new path is set, in input order, and true even when nothing
        /// was mapped; before Initialize it returns false with both outputs null.
        /// </summary>
        public bool GetMappedPaths(out IStringArray oldPaths, out IStringArray newPaths)
        {//Initalize variables.
            oldPaths = null;
            newPaths = null;
            //Check the old and new paths to have the same length
            if (m_oldLinks == null || m_newLinks == null)
                return false;
            if (m_oldLinks.Length != m_newLinks.Length)
                return false;

            //Return the actual oldPaths and newPaths pairs.
            oldPaths = new StrArrayClass();
            newPaths = new StrArrayClass();
            for (var i = 0; i < m_oldLinks.Length; i++)
            {
                if (m_newLinks[i] == null || m_newLinks[i] == string.Empty)
                    continue;//This is an unmapped old path. Skip it.
                oldPaths.Add(m_oldLinks[i]);
                newPaths.Add(m_newLinks[i]);
            }
            //Done!
            return true;
        }//GetMappedPaths

        /// <summary>
        /// Bool property to show if data are edited.
        /// This is to be used by the caller to know if changes
        /// have to be saved.
        /// </summary>
        [Browsable(false)]
        public bool HasBeenEdited { get { return m_hasBeenEdited; } }

        
        [Category(C_ATTRIBUTE_CATEGOTY)]
        [ReadOnly(false)]
        [Browsable(true)]
        [DisplayName(C_INPUT_LINK_SEPARATOR_DN)]
        [DefaultValue(C_DEFAULT_SEPARATOR_1)]
        [Description(C_INPUT_LINK_SEPARATOR_DESC)]
        public string InputLinkSeparator
        {
            get { return m_inLinkSeparator; }
            // Read only when Initialize splits its input, so a change applies to the next
            // Initialize call, not to the current tree.
            set { m_inLinkSeparator = value; }
        }

        [Category(C_ATTRIBUTE_CATEGOTY)]
        [ReadOnly(false)]
        [Browsable(true)]
        [DefaultValue(C_DEFAULT_SEPARATOR_1)]
        [DisplayName(C_OUTPUT_LINK_MAPS_SEPARATOR_DN)]
        [Description(C_OUTPUT_LINK_MAPS_SEPARATOR_DESC)]
        public string OutputLinkMapsSeparator
        {
            get { return m_outLinkMapsSeparator; }
            // Read on each GetMappedPathsList call, so changes apply at once.
            set { m_outLinkMapsSeparator = value; }
        }

        [Category(C_ATTRIBUTE_CATEGOTY)]
        [ReadOnly(false)]
        [Browsable(true)]
        [DisplayName(C_OUTPUT_LINK_MAP_SEPARATOR_DN)]
        [DefaultValue(C_DEFAULT_SEPARATOR_2)]
        [Description(C_OUTPUT_LINK_MAP_SEPARATOR_DESC)]
        public string OutputLinkMapSeparator
        {
            get { return m_outLinkMapSeparator; }
            set { m_outLinkMapSeparator = value; }
        }

        //Protected Methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This clears any nodes already in the tree, so a tree built by Initialize before the
            // control loads is lost.
            ResetControls();
            SetupChildCtrlEventHandlers();
            // FullPath joins node texts with this separator, turning a node into a file-system
            // path for Directory.Exists in AddToLinksView and VerifyAndUpdate.
            LinksTreeView.PathSeparator = Path.DirectorySeparatorChar.ToString();
        }//OnLoad

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }//Dispose

        /// <summary>
        /// A link entry shows its input path and its current mapping; any other node shows its own
        /// tree path, with a separator appended, in both boxes. A node without a DirInfo leaves
        /// both boxes empty. Each navigation button is enabled only when a broken node exists in
        /// that direction.
        /// </summary>
        private void LinksTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            NewPathTextBox.Text = string.Empty;
            OldPathTextBox.Text = string.Empty;

            DirInfo info = e.Node.Tag as DirInfo;
            if (info != null)
            {
                if (info.IsValidLink)
                {
                    OldPathTextBox.Text = GetOldLinkAtIndex(info.LinkID);
                    NewPathTextBox.Text = GetNewLinkAtIndex(info.LinkID);
                }//if
                else
                    OldPathTextBox.Text = NewPathTextBox.Text = DirInfo.AppendDirSepChar(e.Node.FullPath);
            }//if

            MoveToNextBrokenLinkCmdBtn.Enabled = GetNextBrokenLink(e.Node) != null;
            MoveToPrevBrokenLinkCmdBtn.Enabled = GetPrevBrokenLink(e.Node) != null;
        }//LinksTreeView_AfterSelect

        private void MoveToPrevBrokenLinkCmdBtn_Click(object sender, EventArgs e)
        {
            // When nothing is selected, the first root is selected first, which raises
            // AfterSelect, and the search starts there; if no earlier broken node exists the
            // selection stays put.
            if (LinksTreeView.Nodes.Count < 1)
                return;
            if (LinksTreeView.SelectedNode == null)
                LinksTreeView.SelectedNode = LinksTreeView.Nodes[0];
            TreeNode foundNode = GetPrevBrokenLink(LinksTreeView.SelectedNode);
            if (foundNode != null)
            {
                LinksTreeView.SelectedNode = foundNode;
                LinksTreeView.SelectedNode.EnsureVisible();
                LinksTreeView.Focus();
            }
        }//MoveToPrevBrokenLinkCmdBtn_Click

        private void MoveToNextBrokenLinkCmdBtn_Click(object sender, EventArgs e)
        {
            // Same steps as the previous-button handler, searching forward instead.
            if (LinksTreeView.Nodes.Count < 1)
                return;
            if (LinksTreeView.SelectedNode == null)
                LinksTreeView.SelectedNode = LinksTreeView.Nodes[0];
            TreeNode foundNode = GetNextBrokenLink(LinksTreeView.SelectedNode);
            if (foundNode != null)
            {
                LinksTreeView.SelectedNode = foundNode;
                LinksTreeView.SelectedNode.EnsureVisible();
                LinksTreeView.Focus();
            }
        }//MoveToNextBrokenLinkCmdBtn_Click

        /// <summary>
        /// Replaces the selected node with a folder the user picks. It removes the selected node
        /// together with the chain of ancestors that exist only for it, adds the chosen path,
        /// merges the old node's children under the new one and re-checks broken parts around both
        /// places. Cancelling the dialog changes nothing.
        /// </summary>
        private void EditBrokenLinkCmdBtn_Click(object sender, EventArgs e)
        {
            if (LinksTreeView.SelectedNode == null)
                return;

            //Browse for folder
            using (FolderBrowserDialog fbBrowser = new FolderBrowserDialog())
            {
                fbBrowser.Description = this.Text;
                fbBrowser.ShowNewFolderButton = false;
                // The dialog starts in the process's current directory, not at the old path.
                fbBrowser.SelectedPath = Environment.CurrentDirectory;

                if (fbBrowser.ShowDialog() != DialogResult.OK)
                    return;

                NewPathTextBox.Text = fbBrowser.SelectedPath.Trim();
            }

            string link = NewPathTextBox.Text;
            bool retNodeIsNew = false;
            TreeNode selectedNode = LinksTreeView.SelectedNode;
            DirInfo selectedNodeInfo = selectedNode.Tag as DirInfo;

            // Climbs while the parent has this node as its only child and is not a link entry
            // still mapped to itself, so removing the top of the chain removes no other input
            // path.
            TreeNode levelUpNode = LinksTreeView.SelectedNode;
            while (levelUpNode.Parent != null)
            {//Upper in the tree, until we find a non-broken link.
                if (levelUpNode.Parent.Nodes.Count != 1)
                    break;//One reason to stop the loop is that the level-1 parent is not the only-child.
                DirInfo levelUpNodeInfo = levelUpNode.Parent.Tag as DirInfo;
                if (levelUpNodeInfo.IsValidLink && GetOldLinkAtIndex(levelUpNodeInfo.LinkID) == GetNewLinkAtIndex(levelUpNodeInfo.LinkID))
                    break;//Need to make sure this is not a link-cfg path where the old and new paths are the sam because they may not have been mapped yet.

                //Walking up
                levelUpNode = levelUpNode.Parent;
                levelUpNodeInfo = levelUpNode.Tag as DirInfo;
                // A link entry in the chain would vanish with it, so its old path goes back in
                // through AddToLinksView and is stored as its new link; a node created there gets
                // the link ID and a broken flag from Directory.Exists.
                if (levelUpNodeInfo.IsValidLink)
                {//Reset the new path back to the old one, when we frop it from the tree.
                    TreeNode theNode = AddToLinksView(GetOldLinkAtIndex(levelUpNodeInfo.LinkID), ref retNodeIsNew);
                    string levelUpLink = DirInfo.AppendDirSepChar(theNode.FullPath);
                    if (retNodeIsNew)
                        theNode.Tag = new DirInfo(levelUpNodeInfo.LinkID, !Directory.Exists(levelUpLink));
                    UpdateNewLinksListAtIndex(levelUpNodeInfo.LinkID, levelUpLink);
                }//if
            }//while

            //Update the status of the errored nodes, if we drop some.
            TreeNode treeNode = FindTopmostBrokenLink(levelUpNode);
            if (treeNode != null)
                ReVerifyAndUpdateChildren(treeNode);

            //Remove the levelUpNode that has a broken link from the tree.
            LinksTreeView.Nodes.Remove(levelUpNode);

            //Add the selected link to the tree.
            TreeNode nodeAdded = AddToLinksView(link, ref retNodeIsNew);
            string goodLink = DirInfo.AppendDirSepChar(nodeAdded.FullPath);
            if (retNodeIsNew)
                nodeAdded.Tag = new DirInfo(selectedNodeInfo.LinkID, false);//Set the new link to a valid link.
            if (selectedNodeInfo.IsValidLink)
                UpdateNewLinksListAtIndex(selectedNodeInfo.LinkID, goodLink);//Only for link-cfg paths pass on the children to the new node.
            // Children of the removed node are merged under the chosen folder by name, which also
            // rewrites the mappings of link entries found below.
            CopyChildren(selectedNode, nodeAdded);

            //Sort the view again.
            LinksTreeView.Sort();

            //Update the status of the errored nodes, if we add some.
            treeNode = FindTopmostBrokenLink(nodeAdded);
            if (treeNode != null)
                ReVerifyAndUpdateChildren(treeNode);

            //Set the selected node to the added link.
            LinksTreeView.SelectedNode = nodeAdded;
            nodeAdded.ExpandAll();
            nodeAdded.EnsureVisible();
        }//EditBrokenLinkCmdBtn_Click

        //Private Methods
        private void SetupChildCtrlEventHandlers()
        {
            // Handlers are attached only in OnLoad, so selection changes and clicks before load
            // run none of this code.
            EditBrokenLinkCmdBtn.Click += new EventHandler(EditBrokenLinkCmdBtn_Click);
            LinksTreeView.AfterSelect += new TreeViewEventHandler(LinksTreeView_AfterSelect);
            MoveToNextBrokenLinkCmdBtn.Click += new EventHandler(MoveToNextBrokenLinkCmdBtn_Click);
            MoveToPrevBrokenLinkCmdBtn.Click += new EventHandler(MoveToPrevBrokenLinkCmdBtn_Click);
        }//SetupChildCtrlEventHandlers

        private void ResetControls()
        {
            // EditBrokenLinkCmdBtn stays enabled; its handler only checks that a node is selected.
            LinksTreeView.Nodes.Clear();

            // The boxes are display only; a new path comes only from the folder dialog.
            OldPathTextBox.ReadOnly = true;
            NewPathTextBox.ReadOnly = true;

            OldPathTextBox.Text = string.Empty;
            NewPathTextBox.Text = string.Empty;

            MoveToNextBrokenLinkCmdBtn.Enabled = false;
            MoveToPrevBrokenLinkCmdBtn.Enabled = false;
        }//ResetControls

        /// <summary>
        /// Adds a path one part per tree level, reusing nodes whose text matches
        /// case-insensitively, and returns the node of the last non-empty part, or null when there
        /// is none. retNodeIsNew becomes true when any node is created; since parts are created
        /// top-down, that happens exactly when the returned node is new.
        /// </summary>
        private TreeNode AddToLinksView(string link, ref bool retNodeIsNew)
        {
            retNodeIsNew = false;//init
            link = link.Trim();

            //Check if this is a URI or path.
            bool isURI = link.StartsWith(Path.DirectorySeparatorChar.ToString());
            if (isURI)
                link = link.Remove(0, 2);
            //Paths are sub-divided into links.
            string[] linkParts = link.Split(Path.DirectorySeparatorChar);
            if (linkParts.Length < 1)
                return null;

            bool isRoot = true;//For search purposes (we only search the Root/Server part of the Path/URI at the very first time).
            bool hasDirError = false;//Note that initially indicate we have no error ... not that we need to verify it.
            TreeNode parentNode = null;
            TreeNodeCollection treeNodes = LinksTreeView.Nodes;//Child nodes of this parent.

            foreach (string sLink in linkParts)
            {//Assume all path parts are broken dirs, unless proven valid.
                string linkPart = sLink.Trim();
                if (linkPart == string.Empty)
                    continue;

                if (isRoot)
                {
                    if (isURI)
                    {
                        // A host lookup that throws or returns null marks the root broken.
                        try { hasDirError = Dns.GetHostEntry(linkPart) == null; }
                        catch (Exception) { hasDirError = true; }
                        linkPart = Path.DirectorySeparatorChar.ToString() + Path.DirectorySeparatorChar + linkPart;
                    }
                    else
                        hasDirError = !Directory.Exists(linkPart);
                }//if is root

                //Search existing TreeNodeCollection.
                TreeNode childNode = FindByName(linkPart, treeNodes);
                if (childNode == null)
                {//Not found. Add a node.
                    childNode = new TreeNode(linkPart);
                    treeNodes.Add(childNode);

                    // Once a part is broken, hasDirError stays true for the rest of the call, so
                    // every node created below it is marked broken without a disk check; reused
                    // nodes are not re-checked.
                    if (!hasDirError && !isRoot)
                        hasDirError = !Directory.Exists(childNode.FullPath);//Once we know for sure, we use the full path.

                    if (hasDirError)
                    {//Broken dir.
                        // Broken nodes show image 2 whether selected or not; intact ones switch
                        // between the closed and open folder.
                        childNode.ImageIndex = childNode.SelectedImageIndex = 2;
                    }
                    else
                    {//Valid dir.
                        childNode.ImageIndex = 0;
                        childNode.SelectedImageIndex = 1;
                    }
                    // New nodes start with link ID -1; callers put the input index on the returned
                    // leaf.
                    childNode.Tag = new DirInfo(-1, hasDirError);
                    retNodeIsNew = true;
                }//if (childNode == null)

                isRoot = false;//Make sure that we only used to validate non-root (i.e. directory parts) of the link.

                //Continue adding valid nodes, if any.
                parentNode = childNode;
                treeNodes = parentNode.Nodes;
            }//foreach (sPath as linkPart)

            // Sorting after each add keeps siblings alphabetical, the order the next and previous
            // searches walk.
            LinksTreeView.Sort();
            return parentNode;
        }//AddToLinksView

        /// <summary>
        /// Returns the first node whose text equals nodeName ignoring case, so paths differing only
        /// in case share nodes; an empty name or null collection gives null.
        /// </summary>
        private TreeNode FindByName(string nodeName, TreeNodeCollection treeNodes)
        {
            if (treeNodes == null || nodeName == string.Empty)
                return null;
            foreach (TreeNode node in treeNodes)
            {
                if (string.Compare(node.Text, nodeName, true) == 0)
                    return node;
            }//foreach
            return null;
        }//FindByName

        /// <summary>
        /// A null node, such as the parent of a root, counts as not broken.
        /// </summary>
        private bool IsBrokenLink(TreeNode node)
        {
            if (node == null)
                return false;
            return (node.Tag as DirInfo).IsBrokenLink;
        }//IsBrokenLink

        /// <summary>
        /// Out-of-range indices, the -1 of nodes that are not link entries included, give an empty
        /// string.
        /// </summary>
        private string GetOldLinkAtIndex(int index)
        {//Make sure we are not going over the boundary of the array.
            if (index < 0 || index > m_oldLinks.Length - 1)
                return string.Empty;
            return m_oldLinks[index];
        }//GetOldLinkAtIndex

        /// <summary>
        /// Falls back to the old path when no new path is set, so an unmapped link reads as mapped
        /// to itself; EditBrokenLinkCmdBtn_Click uses that equality to spot unmapped link entries.
        /// </summary>
        private string GetNewLinkAtIndex(int index)
        {
            if (index < 0 || index > m_newLinks.Length - 1)
                return string.Empty;
            if (m_newLinks[index] == null || m_newLinks[index] == string.Empty)
                return m_oldLinks[index];
            return m_newLinks[index];
        }//GetNewLinkAtIndex

        /// <summary>
        /// Stores link in the same trailing-separator form as the old path at index, through
        /// AppendDirSepChar when the old path ends with the separator and RemoveTrailingDirSepChar
        /// otherwise. An out-of-range index changes nothing and leaves the edited flag alone.
        /// </summary>
        private void UpdateNewLinksListAtIndex(int index, string link)
        {
            if (index < 0 || index > m_newLinks.Length - 1)
                return;
            link = link.Trim();
            if (m_oldLinks[index].EndsWith(Path.DirectorySeparatorChar.ToString()))
                m_newLinks[index] = DirInfo.AppendDirSepChar(link);
            else
                m_newLinks[index] = DirInfo.RemoveTrailingDirSepChar(link);
            //Setup flag.
            m_hasBeenEdited = true;
        }//UpdateLinksListAtIndex

        /// <summary>
        /// Merges fromNode's children into toNode by name: a child whose name exists under toNode
        /// is merged recursively, and if it is a link entry its mapping becomes that node's path;
        /// any other child is added under toNode and its subtree re-checked.
        /// </summary>
        private void CopyChildren(TreeNode fromNode, TreeNode toNode)
        {
            if (fromNode == null || toNode == null)
                return;
            foreach (TreeNode child in fromNode.Nodes)
            {
                TreeNode existingChild = FindByName(child.Text, toNode.Nodes);
                if (existingChild != null)
                {//Update the new link map instead.
                    DirInfo childInfo = child.Tag as DirInfo;
                    if (childInfo.IsValidLink)
                        UpdateNewLinksListAtIndex(childInfo.LinkID, existingChild.FullPath);
                    CopyChildren(child, existingChild);
                }//if
                else
                {
                    toNode.Nodes.Add(child);
                    ReVerifyAndUpdateChildren(child);
                }//else
            }//foreach
        }//CopyChildren

        /// <summary>
        /// Re-checks one node on disk through its FullPath and resets its broken flag and icon; for
        /// a link entry it also writes the current tree path as the new link, which sets the edited
        /// flag.
        /// </summary>
        private void VerifyAndUpdate(TreeNode treeNode)
        {//Simply Update dir nodes from the file system.
            if (treeNode == null)
                return;
            DirInfo nodeInfo = treeNode.Tag as DirInfo;
            nodeInfo.IsBrokenLink = !Directory.Exists(treeNode.FullPath);
            if (nodeInfo.IsBrokenLink)
            {//Broken dir.
                treeNode.ImageIndex = treeNode.SelectedImageIndex = 2;
            }
            else
            {//Valid dir.
                treeNode.ImageIndex = 0;
                treeNode.SelectedImageIndex = 1;
            }
            if (nodeInfo.IsValidLink)
                UpdateNewLinksListAtIndex(nodeInfo.LinkID, treeNode.FullPath);
        }//VerifyAndUpdate

        /// <summary>
        /// Verifies treeNode and then recurses into each child, so the whole subtree gets checked.
        /// </summary>
        private void ReVerifyAndUpdateChildren(TreeNode treeNode)
        {
            if (treeNode == null)
                return;
            VerifyAndUpdate(treeNode);
            foreach (TreeNode child in treeNode.Nodes)
            {
                VerifyAndUpdate(treeNode);
                ReVerifyAndUpdateChildren(child);
            }//foreach
        }//ReVerifyAndUpdateChildren

        /// <summary>
        /// Climbs while the parent is broken and returns the parent of the highest broken ancestor.
        /// Example: node N under broken P under intact G gives G; the result is null when the
        /// direct parent is not broken or the broken chain reaches a root.
        /// </summary>
        private TreeNode FindTopmostBrokenLink(TreeNode treeNode)
        {
            TreeNode levelUpNode = null;
            while (treeNode != null)
            {
                if (IsBrokenLink(treeNode.Parent))
                {
                    treeNode = treeNode.Parent;
                    levelUpNode = treeNode.Parent;
                }//if
                else
                    break;
            }//while
            return levelUpNode;
        }//FindTopmostBrokenLink

        /// <summary>
        /// Searches forward in display order: the subtree under node, then later siblings with
        /// their subtrees, then later siblings of each ancestor, returning the first broken node or
        /// null. node itself is not tested.
        /// </summary>
        private TreeNode GetNextBrokenLink(TreeNode node)
        {
            if (node == null)
                return null;

            TreeNode retNode = node.FirstNode;
            if (retNode != null)
            {
                if (IsBrokenLink(retNode))
                    return retNode;//We find it.
                TreeNode childNode = GetNextBrokenLink(retNode);//Go deeper in the sub-nodes
                if (childNode != null)
                    return childNode;//We find one.
            }
            retNode = node.NextNode;
            if (retNode != null)
            {
                if (IsBrokenLink(retNode))
                    return retNode;//We find it.
                TreeNode siblingNode = GetNextBrokenLink(retNode);
                if (siblingNode != null)
                    return siblingNode;//We find one.
            }

            if (node.NextNode != null)
                return GetNextBrokenLink(node.NextNode);

            // With no later siblings left, the search goes on after each ancestor in turn, nearest
            // first.
            for (TreeNode parentNode = node.Parent; parentNode != null; parentNode = parentNode.Parent)
            {
                if (parentNode.NextNode != null)
                {
                    if (IsBrokenLink(parentNode.NextNode))
                        return parentNode.NextNode;//We find it.
                    TreeNode siblingNode = GetNextBrokenLink(parentNode.NextNode);
                    if (siblingNode != null)
                        return siblingNode;//We find one.
                }//if not end of the list
            }//for parents

            return null;//Nothing found
        }//GetNextBrokenLink

        /// <summary>
        /// Follows LastNode down to the deepest last descendant; a node without children returns
        /// itself.
        /// </summary>
        private TreeNode GetTheVeryLastLink(TreeNode node)
        {
            if (node == null)
                return null;
            if (node.LastNode == null)
                return node;
            return GetTheVeryLastLink(node.LastNode);
        }//GetTheVeryLastLink

        /// <summary>
        /// Starts at node's deepest last descendant, returns it when broken and otherwise searches
        /// backwards from it; a node without children gives null, leaving the caller to test the
        /// node itself.
        /// </summary>
        private TreeNode GetTheVeryLastBrokenLink(TreeNode node)//A bit of recursion here.
        {
            if (node == null)
                return null;

            TreeNode retNode = GetTheVeryLastLink(node);
            if (retNode == null || retNode == node)//Make sure we are not going in any direction. Stop recursion.
                return null;

            if (IsBrokenLink(retNode))
                return retNode;//This is it.
            return GetPrevBrokenLink(retNode);
        }//GetTheVeryLastBrokenLink

        /// <summary>
        /// Searches backwards in display order: for each earlier sibling, nearest first, it tries
        /// that sibling's subtree from the bottom and then the sibling; failing that, it tests the
        /// parent and carries on from there. node itself is not tested.
        /// </summary>
        private TreeNode GetPrevBrokenLink(TreeNode node)//A bit of recursion here.
        {
            if (node == null)
                return null;
            for (TreeNode foundNode = node.PrevNode; foundNode != null; foundNode = foundNode.PrevNode)
            {
                TreeNode childNode = GetTheVeryLastBrokenLink(foundNode);
                if (childNode != null)
                    return childNode;//We find one!
                if (IsBrokenLink(foundNode))
                    return foundNode;//We find it.
            }//for each sibling nodes above

            if (node.Parent == null)
                return null;
            if (IsBrokenLink(node.Parent))
                return node.Parent;//Parent is a broken link.
            return GetPrevBrokenLink(node.Parent);//Go above and find the prev. broken link.
        }//GetPrevBrokenLink

        //Designer layout
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairBrokenLinksCtrl));
            this.LinksTreeView = new System.Windows.Forms.TreeView();
            this.IconImgLst = new System.Windows.Forms.ImageList(this.components);
            this.OldPathTextBox = new System.Windows.Forms.TextBox();
            this.NewPathTextBox = new System.Windows.Forms.TextBox();
            this.MoveToPrevBrokenLinkCmdBtn = new System.Windows.Forms.Button();
            this.MoveToNextBrokenLinkCmdBtn = new System.Windows.Forms.Button();
            this.EditBrokenLinkCmdBtn = new System.Windows.Forms.Button();
            this.OldPathLbl = new System.Windows.Forms.Label();
            this.NewPathLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // LinksTreeView
            //
            this.LinksTreeView.ImageIndex = 0;
            this.LinksTreeView.ImageList = this.IconImgLst;
            this.LinksTreeView.Location = new System.Drawing.Point(6, 3);
            this.LinksTreeView.Name = "LinksTreeView";
            this.LinksTreeView.SelectedImageIndex = 1;
            this.LinksTreeView.Size = new System.Drawing.Size(507, 232);
            this.LinksTreeView.TabIndex = 1;
            //
            // IconImgLst
            //
            this.IconImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconImgLst.ImageStream")));
            this.IconImgLst.TransparentColor = System.Drawing.Color.Magenta;
            this.IconImgLst.Images.SetKeyName(0, "DataFolderClosed.bmp");
            this.IconImgLst.Images.SetKeyName(1, "DataFolderOpen.bmp");
            this.IconImgLst.Images.SetKeyName(2, "BrokenLink.bmp");
            this.IconImgLst.Images.SetKeyName(3, "UpArrow.bmp");
            this.IconImgLst.Images.SetKeyName(4, "DownArrow.bmp");
            this.IconImgLst.Images.SetKeyName(5, "browse.ico");
            //
            // OldPathTextBox
            //
            this.OldPathTextBox.Location = new System.Drawing.Point(64, 241);
            this.OldPathTextBox.Name = "OldPathTextBox";
            this.OldPathTextBox.Size = new System.Drawing.Size(449, 20);
            this.OldPathTextBox.TabIndex = 5;
            //
            // NewPathTextBox
            //
            this.NewPathTextBox.Location = new System.Drawing.Point(64, 267);
            this.NewPathTextBox.Name = "NewPathTextBox";
            this.NewPathTextBox.Size = new System.Drawing.Size(419, 20);
            this.NewPathTextBox.TabIndex = 7;
            //
            // MoveToPrevBrokenLinkCmdBtn
            //
            this.MoveToPrevBrokenLinkCmdBtn.ImageIndex = 3;
            this.MoveToPrevBrokenLinkCmdBtn.ImageList = this.IconImgLst;
            this.MoveToPrevBrokenLinkCmdBtn.Location = new System.Drawing.Point(519, 43);
            this.MoveToPrevBrokenLinkCmdBtn.Name = "MoveToPrevBrokenLinkCmdBtn";
            this.MoveToPrevBrokenLinkCmdBtn.Size = new System.Drawing.Size(23, 70);
            this.MoveToPrevBrokenLinkCmdBtn.TabIndex = 2;
            this.MoveToPrevBrokenLinkCmdBtn.UseVisualStyleBackColor = true;
            //
            // MoveToNextBrokenLinkCmdBtn
            //
            this.MoveToNextBrokenLinkCmdBtn.ImageIndex = 4;
            this.MoveToNextBrokenLinkCmdBtn.ImageList = this.IconImgLst;
            this.MoveToNextBrokenLinkCmdBtn.Location = new System.Drawing.Point(519, 119);
            this.MoveToNextBrokenLinkCmdBtn.Name = "MoveToNextBrokenLinkCmdBtn";
            this.MoveToNextBrokenLinkCmdBtn.Size = new System.Drawing.Size(23, 70);
            this.MoveToNextBrokenLinkCmdBtn.TabIndex = 3;
            this.MoveToNextBrokenLinkCmdBtn.UseVisualStyleBackColor = true;
            //
            // EditBrokenLinkCmdBtn
            //
            this.EditBrokenLinkCmdBtn.ImageIndex = 5;
            this.EditBrokenLinkCmdBtn.ImageList = this.IconImgLst;
            this.EditBrokenLinkCmdBtn.Location = new System.Drawing.Point(489, 263);
            this.EditBrokenLinkCmdBtn.Name = "EditBrokenLinkCmdBtn";
            this.EditBrokenLinkCmdBtn.Size = new System.Drawing.Size(24, 24);
            this.EditBrokenLinkCmdBtn.TabIndex = 8;
            this.EditBrokenLinkCmdBtn.UseVisualStyleBackColor = true;
            //
            // OldPathLbl
            //
            this.OldPathLbl.AutoSize = true;
            this.OldPathLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OldPathLbl.Location = new System.Drawing.Point(9, 243);
            this.OldPathLbl.Name = "OldPathLbl";
            this.OldPathLbl.Size = new System.Drawing.Size(51, 13);
            this.OldPathLbl.TabIndex = 4;
            this.OldPathLbl.Text = "&Old Path:";
            //
            // NewPathLbl
            //
            this.NewPathLbl.AutoSize = true;
            this.NewPathLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NewPathLbl.Location = new System.Drawing.Point(3, 269);
            this.NewPathLbl.Name = "NewPathLbl";
            this.NewPathLbl.Size = new System.Drawing.Size(57, 13);
            this.NewPathLbl.TabIndex = 6;
            this.NewPathLbl.Text = "&New Path:";
            //
            // RepairBrokenLinksCtrl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NewPathLbl);
            this.Controls.Add(this.OldPathLbl);
            this.Controls.Add(this.EditBrokenLinkCmdBtn);
            this.Controls.Add(this.MoveToNextBrokenLinkCmdBtn);
            this.Controls.Add(this.MoveToPrevBrokenLinkCmdBtn);
            this.Controls.Add(this.NewPathTextBox);
            this.Controls.Add(this.OldPathTextBox);
            this.Controls.Add(this.LinksTreeView);
            this.Name = "RepairBrokenLinksCtrl";
            this.Size = new System.Drawing.Size(545, 290);
            this.ResumeLayout(false);
            this.PerformLayout();
        }//InitializeComponent
    }//RepairBrokenLinksCtrl
}//namespace
