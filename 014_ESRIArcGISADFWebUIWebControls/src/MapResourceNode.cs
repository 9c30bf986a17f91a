using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A result node that stands for a whole map resource of the results' map: showing, hiding and removing the node
    /// shows, hides and removes that resource.
    /// </summary>
    [Serializable]
    public class MapResourceNode : MapDisplayNode
    {
        private string resourceName;

        /// <summary>
        /// Instantiate an empty node.
        /// </summary>
        public MapResourceNode() : base() { }

        /// <summary>
        /// Instantiate a node for a map resource item of the map.
        /// </summary>
        public MapResourceNode(string resourceName, string text, bool showLegend)
            : base(string.IsNullOrEmpty(text) ? resourceName : text, showLegend)
        {
            this.resourceName = resourceName;
        }

        /// <summary>
        /// Gets or sets the name of the map resource item.
        /// </summary>
        public string ResourceName
        {
            get { return resourceName; }
            set { resourceName = value; }
        }

        private MapResourceItem getResourceItem(TaskResults taskResults)
        {
            if (taskResults == null || taskResults.MapInstance == null)
                return null;
            MapResourceManager manager = Utility.FindControl(taskResults.MapInstance.MapResourceManager, taskResults.Page) as MapResourceManager;
            if (manager == null)
                return null;
            return manager.ResourceItems.Find(resourceName);
        }

        /// <summary>
        /// A whole resource has no legend swatch of its own.
        /// </summary>
        public override void AddLegend(TaskResults taskResults)
        {
        }

        /// <summary>
        /// Makes the resource visible; returns its name, or null when the map does not hold it.
        /// </summary>
        public override string DisplayOnMap(TaskResults taskResults)
        {
            MapResourceItem item = getResourceItem(taskResults);
            if (item == null)
                return null;
            item.DisplaySettings.Visible = true;
            taskResults.MapInstance.RefreshResource(resourceName);
            return resourceName;
        }

        /// <summary>
        /// Returns whether the resource is visible.
        /// </summary>
        public override bool GetVisibility(TaskResults taskResults)
        {
            MapResourceItem item = getResourceItem(taskResults);
            return item != null && item.DisplaySettings.Visible;
        }

        /// <summary>
        /// Shows or hides the resource.
        /// </summary>
        public override void SetVisibility(TaskResults taskResults, bool value)
        {
            MapResourceItem item = getResourceItem(taskResults);
            if (item == null)
                return;
            item.DisplaySettings.Visible = value;
            taskResults.MapInstance.RefreshResource(resourceName);
        }

        /// <summary>
        /// Removes the resource from the map's resource manager; returns its name, or null when absent.
        /// </summary>
        public override string RemoveFromMap(TaskResults taskResults)
        {
            MapResourceItem item = getResourceItem(taskResults);
            if (item == null)
                return null;
            ((MapResourceManager)item.Parent).ResourceItems.Remove(item);
            return resourceName;
        }

        /// <summary>
        /// Returns the name of the resource.
        /// </summary>
        public override string GetResourceName(TaskResults taskResults)
        {
            return resourceName;
        }
    }
}
