using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web
{ 
	/// <summary>
	/// A tree node holding a data item of type T, display text, images and a list of child nodes.
	/// </summary>
	/// <typeparam name="T">The type of the actual data field</typeparam>
    [Serializable]
	public class TreeNode<T>
	{
		/// <summary>
		/// The object in the tree node. 
		/// </summary>
		private T item;

        /// <summary>
        /// The object in the tree node. 
        /// </summary>
        public T Data
        {
            get { return item; }
            set { item = value; }
        }
        /// <summary>
		/// The imgage associated with the node if collapsed.
		/// </summary>
        private string icon;
        /// <summary>
        /// The imgage associated with the node if collapsed.
        /// </summary>
        public string CollapsedImage
        {
            get { return icon; }
            set { icon = value; }
        }
        /// <summary>
        /// The imgage associated with the node if expanded.
        /// </summary>
        private string expanded;
        /// <summary>
        /// The imgage associated with the node if expanded.
        /// </summary>
        public string ExpandedImage
        {
            get { return expanded; }
            set { expanded = value; }
        }
        /// <summary>
        /// The Display Text associated with the node.
        /// </summary>
        private string label;
        /// <summary>
        /// The Display Text associated with the node.
        /// </summary>
        public string Text
        {
            get { return label; }
            set { label = value; }
        }    

        /// <summary>
        /// The list of child nodes
        /// </summary>
        private List<TreeNode<T>> contents = new List<TreeNode<T>>();
        /// <summary>
        /// The list of child nodes
        /// </summary>
        public List<TreeNode<T>> Nodes
        {
            get { return contents; }
        }

        /// <summary>
        /// Assumes folder nodes come first: the scan stops at the first child that is not a folder.
        /// folderAddIndex is the position of the match, or the count of leading folders when there
        /// is none. Example: for [folder "a", folder "b", leaf], searching "c" returns null with
        /// index 2.
        /// </summary>
        public FolderNode<T> FindFolderNode(string text,out int folderAddIndex)
        {
            folderAddIndex = 0;

            FolderNode<T> ret = null;
            
            foreach (TreeNode<T> n in Nodes) 
            {
                if(!(n is FolderNode<T>))
                    break;
                
                if (n.Text == text)
                {
                    ret = n as FolderNode<T>;
                    break;
                }
                folderAddIndex++;
            }

            return ret;
        }

        /// <summary>
        /// Checks direct children only, by ordinal Text equality. Returns the first match, or null.
        /// </summary>
        public TreeNode<T> FindNode(string text)
        {
            TreeNode<T> ret = null;
            foreach (TreeNode<T> n in Nodes)
            {
                if (n.Text == text)
                {
                    ret = n as TreeNode<T>;
                    break;
                }
            }
            return ret;
        }
	}
	
}
