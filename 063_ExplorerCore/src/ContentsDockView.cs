using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// The Contents dock window: the tree of the map's items.
    /// </summary>
    internal class ContentsDockView : DockView
    {
        private ContentsControl _contentsControl;

        /// <summary>
        /// The Contents window the host made; null if it made none.
        /// </summary>
        public static new ContentsDockView Find()
        {
            return (ContentsDockView)ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_ContentsDockView");
        }

        public ContentsControl ContentsControl
        {
            get { return _contentsControl; }
        }

        /// <summary>
        /// Shows the window and scrolls the item into view.
        /// </summary>
        public bool EnsureVisible(MapItem item)
        {
            Visible = true;
            return _contentsControl.EnsureVisible(item);
        }

        /// <summary>
        /// Starts editing the name of the selected item.
        /// </summary>
        public void RenameSelectedItem()
        {
            _contentsControl.RenameSelectedItem();
        }

        protected override Control OnCreateControl()
        {
            _contentsControl = new ContentsControl();
            return _contentsControl;
        }
    }
}
