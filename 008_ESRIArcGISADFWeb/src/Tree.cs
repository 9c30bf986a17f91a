/*
 * A serializable tree root with display text, images, a typed Data payload and a list of top-level
 * child nodes. The two lookups scan only that top-level list and never descend. Enumerating the
 * tree instead walks every level depth-first, yielding each node's non-null Data. FolderNode adds
 * a Populated flag to TreeNode.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace ESRI.ArcGIS.ADF.Web
{
    [Serializable]
    public class Tree<T, N> : IEnumerable<N>
    {
        private List<TreeNode<N>> contents = new List<TreeNode<N>>();
        private string icon;
        private string expanded;
        private string label;
        private T treeItem;

        public List<TreeNode<N>> Nodes
        {
            get { return contents; }
        }

        public string CollapsedImage
        {
            get { return icon; }
            set { icon = value; }
        }

        public string ExpandedImage
        {
            get { return expanded; }
            set { expanded = value; }
        }

        public string Text
        {
            get { return label; }
            set { label = value; }
        }

        public T Data
        {
            get { return treeItem; }
            set { treeItem = value; }
        }

        /// <summary>
        /// The scan assumes folders come first and stops at the first non-folder. folderAddIndex
        /// counts the folders passed, so on a miss it is the slot just after the leading folders.
        /// Example: [FolderA, FolderB, Leaf] searched for "C" returns null with index 2.
        /// </summary>
        public FolderNode<N> FindFolderNode(string text, out int folderAddIndex)
        {
            folderAddIndex = 0;
            FolderNode<N> fn = null;

            foreach (TreeNode<N> node in this.Nodes)
            {
                if (node as FolderNode<N> == null)
                    break;
                
                if (node.Text == text)
                {
                    fn = node as FolderNode<N>;
                    break;
                }

                folderAddIndex++;
            }

            return fn;
        }

		/// <summary>
		/// Compares Text exactly and case-sensitively against top-level nodes only, returning the
		/// first match or null.
		/// </summary>
		public TreeNode<N> FindNode(string text)
		{
			TreeNode<N> tn = null;

            foreach (TreeNode<N> node in this.Nodes)
            {
                if (node.Text == text)
                {
                    tn = node;
                    break;
                }
            }

			return tn;
		}


		public IEnumerator<N> GetEnumerator()
		{
			return yieldDataFromNodes(this.Nodes);
		}

		/// <summary>
		/// The iterator fills the list on its first MoveNext, so enumeration reflects the tree as
		/// it was at that moment.
		/// </summary>
		private IEnumerator<N> yieldDataFromNodes(List<TreeNode<N>> nodes)
		{
			List<N> bleh = new List<N>();
			getDataFromNodes(nodes, bleh);
			foreach(N data in bleh)yield return data;
		}

		/// <summary>
		/// Pre-order: a node's Data is added before its children's, so parents always precede their
		/// descendants.
		/// </summary>
		private void getDataFromNodes(List<TreeNode<N>> nodes, List<N> dataFromNodes)
		{
			for(int i=0; i < nodes.Count; i++)
			{
				if(nodes[i].Data != null)
				{
					dataFromNodes.Add(nodes[i].Data);
				}
				if(nodes[i].Nodes.Count>0)
					getDataFromNodes(nodes[i].Nodes, dataFromNodes);
			}
		}


		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

	}

    [Serializable]
    public class FolderNode<T> : TreeNode<T>
    {
        /// <summary>
        /// Starts false, and nothing in this class sets it.
        /// </summary>
        private bool populated = false;

        public bool Populated
        {
            set { populated = value; }
            get { return populated; }
        }
    }
}
