using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{

#if !WAP
    /// <summary>
    /// Represents a collection of tasks.
    /// </summary>
	[
	ToolboxData("<{0}:TaskManager runat=\"server\" Height=\"100px\" Width=\"200px\" Font-Names=\"Verdana\" Font-Size=\"8pt\" ForeColor=\"Black\"> </{0}:TaskManager>")
    ]
    [ParseChildren(false)]
    [ToolboxBitmap(typeof(TaskManager))]
    [PersistChildren(true)]
	[Designer(typeof(Design.TaskManagerDesigner))]
	[DefaultProperty("BuddyControl")]
#endif

    public class TaskManager : CompositeControl, IBuddyControlSupport 
	{

        private XmlDataSource xmlDataSource = null;
        private MenuItemBinding menuItemBinding = null;
        private MenuItemBinding folderItemBinding = null;
        private TreeNodeBinding treeNodeBinding = null;
        private TreeNodeBinding folderNodeBinding = null;

        private static bool gotVersion = false;
        private static DesignUtil.VisualStudioVersion _vsVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ESRI.ArcGIS.ADF.Web.UI.WebControls.TaskManager"/> class.
        /// </summary>
        public TaskManager() {}

        private DesignUtil.VisualStudioVersion vsVersion 
        {
            get
            {
                if (!gotVersion) 
                {
                    _vsVersion = DesignUtil.GetVisualStudioVersion();
                    gotVersion = true;
                }
                return _vsVersion;
            }
        }

#if !WAP
        /// <summary>
        /// Gets the XML data source object that holds the data bound to the buddy control.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public XmlDataSource XmlDataSource
        {
            get { return xmlDataSource; }
        }
        
        /// <summary>
        /// Gets or sets the ID of the buddy control to be used to display the Tasks.  The BuddyControl must be on the same page as the TaskManager.
        /// </summary>
        [DefaultValue("")]
        [ResCategoryAttribute("WebControlCategoryBuddyControls")]
        [ResDescriptionAttribute("TaskBuddyControl")]
        [Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.BuddyControlEditor), typeof(UITypeEditor))]        
        [PersistenceMode(PersistenceMode.Attribute)]
        [NotifyParentProperty(true)]
        public string BuddyControl
        {
            get
            {
                object controlId = StateManager.GetProperty("buddy");
                if (controlId != null)
                    return controlId as string;
                return "";
            }
            set
            {
                StateManager.SetProperty("buddy", value);
            }
        }

        /// <summary>
        /// Gets or sets the task navigation path separator. 
        /// </summary>
        [ResCategoryAttribute("WebControlCategoryTaskManager"),
        DefaultValue('/'),
        PersistenceMode(PersistenceMode.Attribute),
        ResDescriptionAttribute("TaskManagerNavigationPathSeparator")]
        public char NavigationPathSeparator
        {
            get
            {
                object sep = StateManager.GetProperty("nps");
                if (sep == null)
                {
                    sep = '/';
                    StateManager.SetProperty("nps", sep);
                }
                return (char)sep;
            }
            set
            {
                StateManager.SetProperty("nps", value);
            }
        }
#endif

        /// <summary>
        /// Gets the menu item binding object. (see http://msdn2.microsoft.com/en-us/library/system.web.ui.webcontrols.menuitembinding.aspx for additional information.).
        /// </summary>
        [Browsable(false)]
        public MenuItemBinding MenuItemBinding
        {
            get
            {
                if (menuItemBinding == null)
                {
                    menuItemBinding = new MenuItemBinding();
                    menuItemBinding.DataMember = "Task";
                    menuItemBinding.NavigateUrlField = "url";
                    menuItemBinding.TextField = "title";
                    menuItemBinding.ToolTipField = "tooltip";
                }
                return menuItemBinding;
            }
        }

        /// <summary>
        /// Gets the menu item folder binding object. (see http://msdn2.microsoft.com/en-us/library/system.web.ui.webcontrols.menuitembinding.aspx for additional information.)
        /// </summary>
        [Browsable(false)]
        public MenuItemBinding FolderItemBinding
        {
            get
            {
                if (folderItemBinding == null)
                {
                    folderItemBinding = new MenuItemBinding();
                    folderItemBinding.DataMember = "Folder";
                    folderItemBinding.NavigateUrl = "javascript:;";
                    folderItemBinding.TextField = "title";
                }
                return folderItemBinding;
            }
        }

        /// <summary>
        /// Gets the tree node binding object. (see http://msdn2.microsoft.com/en-us/library/system.web.ui.webcontrols.treenodebinding.aspx for additional information.)
        /// </summary>
        [Browsable(false)]
        public TreeNodeBinding TreeNodeBinding
        {
            get
            {
                if (treeNodeBinding == null)
                {
                    treeNodeBinding = new TreeNodeBinding();
                    treeNodeBinding.DataMember = "Task";
                    treeNodeBinding.NavigateUrlField = "url";
                    treeNodeBinding.TextField = "title";
                    treeNodeBinding.ToolTipField = "tooltip";
                }
                return treeNodeBinding;
            }
        }

        /// <summary>
        /// Gets the tree node folder binding object. (see http://msdn2.microsoft.com/en-us/library/system.web.ui.webcontrols.treenodebinding.aspx for additional information.)
        /// </summary>
        [Browsable(false)]
        public TreeNodeBinding FolderNodeBinding
        {
            get
            {
                if (folderNodeBinding == null)
                {
                    folderNodeBinding = new TreeNodeBinding();
                    folderNodeBinding.DataMember = "Folder";
                    folderNodeBinding.NavigateUrl = "javascript:;";
                    folderNodeBinding.TextField = "title";
                }
                return folderNodeBinding;
            }
        }

        /// <summary>
        /// Called by the ASP.NET page framework to notify the control that it is in the initialization phase.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data. </param>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (!Page.IsPostBack)
            {
                configureXmlDataSource();
            }

        }

        /// <summary>
        /// Binds the XML data source to the buddy control, adding the menu or tree node bindings as appropriate.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data. </param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            HierarchicalDataBoundControl buddy = Utility.FindControl(BuddyControl, Page) as HierarchicalDataBoundControl;
            if (buddy != null)
            {
                buddy.DataSource = XmlDataSource;
                if (buddy is Menu)
                {
                    Menu menu = buddy as Menu;
                    menu.DataBindings.Add(MenuItemBinding);
                    menu.DataBindings.Add(FolderItemBinding);
                }
                else if (buddy is TreeView)
                {
                    TreeView treeView = buddy as TreeView;
                    treeView.DataBindings.Add(TreeNodeBinding);
                    treeView.DataBindings.Add(FolderNodeBinding);
                }
                buddy.DataBind();
            }
        }

        /// <summary>
        /// Used with the XML data source to retrieve and/or create XmlElements and place them in the correct location within the XML.
        /// </summary>
        /// <param name="doc">XmlDocument containing the modified XML.</param>
        /// <param name="node">XmlNode of existing element containing folders.</param>
        /// <param name="folderName">The name of the node we are going to analyze and it's children.</param>
        /// <returns>Newly created XmlElement that is part of the passed in doc and node.</returns>
        private XmlNode getFolder(XmlDocument doc, XmlNode node, string folderName)
        {
            XmlNode folderNode;
            XmlAttribute attr;
            foreach (XmlNode child in node.ChildNodes)
            {   // Find the folder with the right name
                if (child.Attributes["title"].Value == folderName && child.Attributes.Count==1)
                {
                    return child;
                }
            }
            folderNode = doc.CreateNode( XmlNodeType.Element, "Folder", null);
            attr = doc.CreateAttribute("title");
            attr.Value = folderName;
            folderNode.Attributes.Append(attr);
            node.AppendChild(folderNode);
            return folderNode;
        }
        
        /// <summary>
        /// Generates the xml representation of the navigation tree structure.
        /// </summary>
        /// <returns>XML representation of the navigation tree structure.</returns>
        private string GetNavigationXml()
        {
            XmlDocument xmlNavigation = new XmlDocument();
            XmlNode docNode = xmlNavigation.CreateNode(XmlNodeType.Element, "Tasks", null);
            XmlNode parentNode, taskNode;
            XmlAttribute attr = xmlNavigation.CreateAttribute("title");
            attr.Value = "Tasks";
            docNode.Attributes.Append(attr);
            xmlNavigation.AppendChild(docNode);

            for (int i = 0; i < Controls.Count; i++)
            {
                ITask item = Controls[i] as ITask;
                if (item != null)
                {
                    if (string.IsNullOrEmpty(item.NavigationPath))
                    {
                        parentNode = xmlNavigation.ChildNodes[0];
                    }
                    else
                    {
                        string[] folderNames = item.NavigationPath.Split(NavigationPathSeparator);
                        parentNode = xmlNavigation.ChildNodes[0];
                        foreach (string folderName in folderNames)
                            parentNode = getFolder(xmlNavigation, parentNode, folderName);
                    }
                    taskNode = xmlNavigation.CreateNode(XmlNodeType.Element, "Task", null);
                    attr = xmlNavigation.CreateAttribute("title");
                    attr.Value = item.Title;
                    taskNode.Attributes.Append(attr);
                    attr = xmlNavigation.CreateAttribute("url");
                    attr.Value = item.ShowUrl;
                    taskNode.Attributes.Append(attr);
                    attr = xmlNavigation.CreateAttribute("tooltip");
                    attr.Value = item.ToolTip;
                    taskNode.Attributes.Append(attr);
                    parentNode.AppendChild(taskNode);
                }
            }
            return xmlNavigation.InnerXml;
        }

        /// <summary>
        /// Configures the TaskManager control's XML data source object.
        /// </summary>
        private void configureXmlDataSource()
        {
            xmlDataSource = new XmlDataSource();
            xmlDataSource.Data = GetNavigationXml();
            xmlDataSource.XPath = "/Tasks/*";
            xmlDataSource.EnableCaching = false;
        }

        /// <summary>
        /// Adds HTML attributes for rendering to the specified HTML writer.
        /// </summary>
        /// <remarks>
        /// <para>Developers can override this method to customize the rendered output.</para>
        /// </remarks>
        /// <param name="writer"><see cref="T:System.Web.UI.HtmlTextWriter"/> that represents the output stream to render HTML content on the client. </param>
        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Name, ClientID);
            if (DesignMode)
            {
                if (vsVersion == DesignUtil.VisualStudioVersion.VS2003) 
                {
                    writer.AddStyleAttribute("font", "messagebox");
                    writer.AddStyleAttribute("color", "buttontext");
                    writer.AddStyleAttribute("background-color", "buttonface");
                    writer.AddStyleAttribute("border", "solid 1px");
                    writer.AddStyleAttribute("border-top-color", "buttonhighlight");
                    writer.AddStyleAttribute("border-left-color", "buttonhighlight");
                    writer.AddStyleAttribute("border-bottom-color", "buttonshadow");
                    writer.AddStyleAttribute("border-right-color", "buttonshadow");
                    writer.AddStyleAttribute("display", "block");
                
                } else {
                    // Need to draw table here since control doesn't seem to be overwriting dragged on table
                    writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, "4");
                    writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, "0");
                    writer.AddStyleAttribute("font", "messagebox");
                    writer.AddStyleAttribute("color", "buttontext");
                    writer.AddStyleAttribute("background-color", "buttonface");
                    writer.AddStyleAttribute("border", "solid 1px");
                    writer.AddStyleAttribute("border-top-color", "buttonhighlight");
                    writer.AddStyleAttribute("border-left-color", "buttonhighlight");
                    writer.AddStyleAttribute("border-bottom-color", "buttonshadow");
                    writer.AddStyleAttribute("border-right-color", "buttonshadow");
                                    
                }
            }
        }

        /// <summary>
        /// Renders the contents of the control to the specified writer.
        /// </summary>
        /// <param name="writer"><see cref="T:System.Web.UI.HtmlTextWriter"/> that represents the output stream to render HTML content on the client. </param>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (DesignMode)
                RenderDesignTimeHtml(writer);
            else
                base.RenderContents(writer);
        }
        
        /// <summary>
        /// Renders the Design Time Control to the specified writer.
        /// </summary>
        /// <param name="writer"><see cref="T:System.Web.UI.HtmlTextWriter"/> that represents the output stream to render HTML content on the client. </param>
        private void RenderDesignTimeHtml(HtmlTextWriter writer)
        {
            if (vsVersion == DesignUtil.VisualStudioVersion.VS2003)
            {
                // Do DIV rendering for VS2003
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}", 
                    GetType().Name, ClientID);
                writer.WriteLine(string.Format("<br><br>{0}", ResourceUtility.GetStringResource("TaskManagerWebControl")));
                writer.WriteLine("<br><br>");
                writer.RenderEndTag();

                writer.WriteLine(string.Format("<div id=\"childTasksCell_{0}\" style=\"width:100%;height:100%;\"></div>", ClientID));
                Utility._CheckDTIsInUpdatePanel(this, writer);
            }
            else
            {
                // Do tables for VS2005/Orcas
                writer.WriteLine("<tr>");
                writer.WriteLine("<td nowrap style='height:8px'>");
                writer.WriteLine("<span style='font-weight:bold'>{0}</span> - {1}", GetType().Name, ClientID);
                writer.WriteLine("</td>");
                writer.WriteLine("</tr>");
                // Describe the control
                writer.WriteLine("<tr style='height:8px'>");
                writer.WriteLine("<td>{0}", ResourceUtility.GetStringResource("TaskManagerWebControl"));
                writer.WriteLine("</td>");
                writer.WriteLine("</tr>");
                writer.WriteLine("<tr>");
                writer.WriteLine("<td>{0}", string.Format("<div id=\"childTasksCell_{0}\" style=\"height:100%;\"></div>", ClientID));
                Utility._CheckDTIsInUpdatePanel(this, writer);
                writer.WriteLine("</td>");
                writer.WriteLine("</tr>");
            }
        }

        /// <summary>
        /// Renders the table HTML tag in regular mode, Div HTML tag for Visual Studio 2003 design mode for rendering layout purposes.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get 
            {
                if ((DesignMode) && (vsVersion == DesignUtil.VisualStudioVersion.VS2003))
                    return HtmlTextWriterTag.Div;
                else
                    return HtmlTextWriterTag.Table;
            }
        }

#if !WAP
        /// <summary>
        /// Allows the control to update itself, for example, if there were tasks added/removed from the control.
        /// </summary>
        public override void Refresh()
        {
            configureXmlDataSource();
        }

        /// <summary>
        /// Gets the array of supported buddy control types. In this case, HierarchicalDataBoundControl
        /// </summary>
        /// <returns>The array of supported types</returns>
        public Type[] GetSupportedBuddyControlTypes()
        {
            return new Type[] { typeof(HierarchicalDataBoundControl) };
        }
#endif

    }
}
