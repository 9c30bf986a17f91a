// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// Values are given explicitly from 0 to 5, so the integers seen by COM clients stay fixed even
    /// if members are reordered in the source. A new member needs a new number.
    /// </summary>
    [Guid("A63EDED3-2849-421D-9D48-960F64852C49")]
    [ComVisible(true)]
    public enum enumRevDataSourceType
    {
        enumRevWorkspaceInfo = 0,
        enumRevFileInfo = 1,
        enumRevDataSourceDataset = 2,
        enumRevDataSourceFolder = 3,
        enumRevDSTWorkspace = 4,
        Vector = 5
    }
}
