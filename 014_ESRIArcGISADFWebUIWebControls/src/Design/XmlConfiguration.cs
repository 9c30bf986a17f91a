using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// The toolbar items offered by the toolbar collection editor, read from the XML files of the runtime folder
    /// (Toolbar*.xml: &lt;Document Name=""&gt; elements holding &lt;Tool&gt; and &lt;Command&gt; elements whose attributes are the
    /// items' properties). Each document becomes a tree node whose child nodes carry the items as tags.
    /// </summary>
    internal class XmlConfiguration
    {
        private static string s_imageDirectory = string.Empty;
        private static string s_websiteDirectory = string.Empty;
        private static string s_runtimePath = string.Empty;

        private ImageList m_imageList = new ImageList();

        /// <summary>
        /// Sets the folder the item images are read from.
        /// </summary>
        public static void SetImageDirectoryName(string directory)
        {
            s_imageDirectory = directory ?? string.Empty;
        }

        /// <summary>
        /// Sets the folder of the web site being designed.
        /// </summary>
        public static void SetWebsiteDirectoryName(string directory)
        {
            s_websiteDirectory = directory ?? string.Empty;
        }

        /// <summary>
        /// Sets the root folder of the runtime files.
        /// </summary>
        public static void SetAbsoluteArcGISRuntimePath(string path)
        {
            s_runtimePath = path ?? string.Empty;
        }

        /// <summary>
        /// Reads the item files of a runtime folder into the tree, for a toolbar whose buddies are of the given type.
        /// </summary>
        public XmlConfiguration(string runtimeDirectory, Type buddyControlType, ref TreeView treeView)
        {
            m_imageList.ColorDepth = ColorDepth.Depth32Bit;
            m_imageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            TreeNode root = new TreeNode(buddyControlType == null ? "Toolbar" : buddyControlType.Name);
            treeView.Nodes.Add(root);
            if (string.IsNullOrEmpty(runtimeDirectory) || !Directory.Exists(runtimeDirectory))
                return;
            foreach (string file in Directory.GetFiles(runtimeDirectory, "Toolbar*.xml"))
            {
                XmlDocument doc = new XmlDocument();
                try
                {
                    doc.Load(file);
                }
                catch (XmlException)
                {
                    continue;
                }
                foreach (XmlElement document in doc.SelectNodes("//Document"))
                {
                    TreeNode documentNode = new TreeNode(document.GetAttribute("Name"));
                    root.Nodes.Add(documentNode);
                    foreach (XmlElement itemElement in document.ChildNodes.OfType())
                    {
                        ToolbarItem item = createItem(itemElement);
                        if (item == null)
                            continue;
                        TreeNode itemNode = new TreeNode(item.Name);
                        itemNode.Tag = item;
                        documentNode.Nodes.Add(itemNode);
                    }
                }
            }
        }

        private static ToolbarItem createItem(XmlElement element)
        {
            InteractiveImageToolbarItem item;
            if (element.Name == "Tool")
                item = new ExtendedTool();
            else if (element.Name == "Command")
                item = new ExtendedCommand();
            else
                return null;
            item.Name = element.GetAttribute("Name");
            item.Text = element.GetAttribute("Text");
            item.ToolTip = element.GetAttribute("ToolTip");
            item.DefaultImage = element.GetAttribute("DefaultImage");
            item.HoverImage = element.GetAttribute("HoverImage");
            item.SelectedImage = element.GetAttribute("SelectedImage");
            item.ClientAction = element.GetAttribute("ClientAction");
            item.ServerActionAssembly = element.GetAttribute("ServerActionAssembly");
            item.ServerActionClass = element.GetAttribute("ServerActionClass");
            return item;
        }

        /// <summary>
        /// Returns the image list of the items (index 0 is a blank image).
        /// </summary>
        public ImageList GetImageList()
        {
            return m_imageList;
        }

        /// <summary>
        /// Turns an image path relative to the runtime folder into an absolute path; built-in image names
        /// ("esri...") and absolute paths are returned unchanged.
        /// </summary>
        public string GetAbsoluteRuntimeFilePath(string relativePath)
        {
            if (string.IsNullOrEmpty(relativePath) || relativePath.StartsWith("esri", StringComparison.OrdinalIgnoreCase) || Path.IsPathRooted(relativePath))
                return relativePath;
            string root = string.IsNullOrEmpty(s_runtimePath) ? s_imageDirectory : s_runtimePath;
            return Path.Combine(root, relativePath.TrimStart('/', '\\'));
        }
    }

    internal static class XmlConfigurationExtensions
    {
        internal static System.Collections.Generic.IEnumerable<XmlElement> OfType(this XmlNodeList nodes)
        {
            foreach (XmlNode node in nodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null)
                    yield return element;
            }
        }
    }
}
