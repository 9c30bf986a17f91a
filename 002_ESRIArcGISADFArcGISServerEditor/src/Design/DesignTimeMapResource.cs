using System;
using System.Collections.Generic;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design
{
    /// <summary>
    /// Finds, for the design-time forms, the maps of the page and the local map resource an
    /// editor task is set to edit.
    /// </summary>
    internal static class DesignTimeMapResource
    {
        /// <summary>
        /// Opens the task's map resource the way VersionIDsEditorForm does: through the map's
        /// MapResourceManager, created and initialized here when it is not yet. Null when the map,
        /// the manager or the item is missing, or the item is not a local resource. The caller
        /// disposes the manager.
        /// </summary>
        internal static MapResourceLocal Open(EditorTask task, out MapResourceManager mapResourceManager)
        {
            mapResourceManager = null;
            Map map = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(task.Map, task.Page) as Map;
            if (map == null)
                return null;
            mapResourceManager = ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControl(map.MapResourceManager, map.Page) as MapResourceManager;
            if (mapResourceManager == null)
                return null;
            if (!mapResourceManager.Initialized)
            {
                mapResourceManager.CreateResources();
                mapResourceManager.Initialize();
            }
            GISResourceItem item = mapResourceManager.ResourceItems.Find(task.Resource);
            if (item == null)
                return null;
            item.InitializeResource();
            return item.Resource as MapResourceLocal;
        }

        /// <summary>
        /// Lists the Map controls under the task's page (or, without a page, under the topmost
        /// parent of the task).
        /// </summary>
        internal static List<Map> FindMaps(EditorTask task)
        {
            Control root = task.Page;
            if (root == null)
            {
                root = task;
                while (root.Parent != null)
                    root = root.Parent;
            }
            System.Collections.ArrayList found = new System.Collections.ArrayList();
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.FindControls(typeof(Map), root.Controls, ref found);
            List<Map> maps = new List<Map>();
            foreach (Map map in found)
                maps.Add(map);
            return maps;
        }
    }
}
