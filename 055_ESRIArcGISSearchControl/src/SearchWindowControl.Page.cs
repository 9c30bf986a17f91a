// Written from its callers: the results page's script calls (through CatalogItemHandler) and the
// browser toolbar's handlers wired in InitializeComponent.
using System;
using System.Web;
using ESRI.ArcGISExplorer.SearchControl.Properties;

namespace ESRI.ArcGISExplorer.SearchControl
{
    public partial class SearchWindowControl
    {
        public string URLDecode(string text)
        {
            return HttpUtility.UrlDecode(text);
        }

        public string GetResourceValue(string resourceName)
        {
            return Resources.ResourceManager.GetString(resourceName, Resources.Culture);
        }

        public string GetQueryText()
        {
            return _searchText;
        }

        public int GetInitialContextType()
        {
            return _initialContextType;
        }

        private double GetPageNum()
        {
            return _pageNumberOnCurrentpage;
        }

        private void toolStripButtonBack_Click(object sender, EventArgs e)
        {
            // The cached items describe the page left behind; FlashItemGeometry and the menus
            // rebuild them from the page shown.
            _bPageNavigatedUsingBackOrForward = true;
            webBrowser1.GoBack();
        }

        private void toolStripButtonForward_Click(object sender, EventArgs e)
        {
            _bPageNavigatedUsingBackOrForward = true;
            webBrowser1.GoForward();
        }

        private void toolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            webBrowser1.Refresh();
        }

        private void searchMyOrganizationOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            searchMyOrganizationOnlyToolStripMenuItem.Checked = !searchMyOrganizationOnlyToolStripMenuItem.Checked;
        }
    }
}
