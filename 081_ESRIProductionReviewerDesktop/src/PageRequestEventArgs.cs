/*
 * Event data for a request to move one page in the given direction. Both end flags are public
 * fields that start false, and whoever handles the request can set them.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Engine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.Reviewer.Desktop;

namespace ESRI.Production.Reviewer.Desktop
{
    public class PageRequestEventArgs : System.EventArgs
    {
        public PageDirection PageDirection;
        public bool IsLastPage;
        public bool IsFirstPage;

        public PageRequestEventArgs(PageDirection direction)
        {
            this.PageDirection = direction;
            this.IsLastPage = false;
            this.IsFirstPage = false;
        }
    }
}
