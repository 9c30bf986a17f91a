using System;

namespace ESRI.ArcGIS.ReportWriter.Controls.Wizard
{
    /// <summary>
    /// Arguments of a wizard page's close events: PageIndex is the page the wizard goes to next;
    /// a handler sets it to -1 to keep the wizard on the current page.
    /// </summary>
    internal class PageEventArgs : EventArgs
    {
        private int pageIndex;

        public PageEventArgs(int pageIndex)
        {
            this.pageIndex = pageIndex;
        }

        public int PageIndex
        {
            get { return pageIndex; }
            set { pageIndex = value; }
        }
    }
}
