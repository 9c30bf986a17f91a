namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Data of the NodePageChanged event: the node whose children were paged and the old and new page numbers.
    /// </summary>
    public class TreeViewPlusNodePageChangedEventArgs : TreeViewPlusNodeEventArgs
    {
        private int m_oldPageNumber;
        private int m_newPageNumber;

        /// <summary>
        /// Instantiate the event data.
        /// </summary>
        public TreeViewPlusNodePageChangedEventArgs(TreeViewPlusNode node, int oldPageNumber, int newPageNumber)
            : base(node)
        {
            m_oldPageNumber = oldPageNumber;
            m_newPageNumber = newPageNumber;
        }

        /// <summary>
        /// Gets the page shown before.
        /// </summary>
        public int OldPageNumber
        {
            get { return m_oldPageNumber; }
        }

        /// <summary>
        /// Gets the page shown now.
        /// </summary>
        public int NewPageNumber
        {
            get { return m_newPageNumber; }
        }
    }
}
