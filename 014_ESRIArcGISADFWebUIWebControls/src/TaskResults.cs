using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Tree of task results: each run of a task adds a TaskResultNode under which its results (data sets, tables,
    /// rows, simple heading/detail results, nodes) are shown; results with features can be drawn on the buddied map.
    /// </summary>
    [ToolboxData("<{0}:TaskResults runat=\"server\" Width=\"200px\" Height=\"200px\"></{0}:TaskResults>")]
    [Designer(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.TaskResultsDesigner))]
    public class TaskResults : TreeViewPlus, ITaskResultsContainer
    {
        /// <summary>
        /// Instantiate a TaskResults control.
        /// </summary>
        public TaskResults()
        {
        }

        /// <summary>
        /// Gets or sets the ID of the map the results are drawn on.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskResultsMap")]
        [DefaultValue("")]
        public string Map
        {
            get
            {
                object o = StateManager.GetProperty("map");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("map", value); }
        }

        /// <summary>
        /// Gets the map control named by Map, or null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Map MapInstance
        {
            get
            {
                if (string.IsNullOrEmpty(Map) || Page == null)
                    return null;
                return Utility.FindControl(Map, Page) as Map;
            }
        }

        /// <summary>
        /// Gets or sets the transparency (0-100) of the graphics results are drawn with.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("TaskResultsGraphicsTransparency")]
        [DefaultValue(35f)]
        public float GraphicsTransparency
        {
            get
            {
                object o = StateManager.GetProperty("gt");
                return (o == null) ? 35f : (float)o;
            }
            set { StateManager.SetProperty("gt", value); }
        }

        /// <summary>
        /// Gets or sets whether new results go above or below earlier ones.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TaskResultsResultsInsertLocation")]
        [DefaultValue(ResultsInsertLocation.Top)]
        public ResultsInsertLocation ResultsInsertLocation
        {
            get
            {
                object o = StateManager.GetProperty("ril");
                return (o == null) ? ResultsInsertLocation.Top : (ResultsInsertLocation)o;
            }
            set { StateManager.SetProperty("ril", value); }
        }

        /// <summary>
        /// Gets the script that shows this control on the client.
        /// </summary>
        [Browsable(false)]
        public string ShowUrl
        {
            get { return string.Format("showFloatingPanel('{0}');", ClientID); }
        }

        /// <summary>
        /// Shows the control: on a callback a script showing it is returned.
        /// </summary>
        public void Show()
        {
            Visible = true;
            CallbackResults.Add(CallbackResult.CreateJavaScript(string.Format("var e=$get('{0}');if(e){{e.style.display='';}}", ClientID)));
        }

        /// <summary>
        /// Adds the node of a task run that has started, with the task's activity text, and refreshes the tree.
        /// </summary>
        public void StartTaskActivityIndicator(ITask task, string taskJobID)
        {
            TaskResultNode node = findJobNode(taskJobID);
            if (node == null)
            {
                node = new TaskResultNode(task.UniqueID, taskJobID, task.TaskActivityIndicatorText);
                insertNode(node);
            }
            else
            {
                node.Text = task.TaskActivityIndicatorText;
            }
            Refresh();
        }

        /// <summary>
        /// Shows the results of a task run under the run's node: a data set or data table as table and row nodes (a
        /// graphics layer as a layer node drawn on the map, its rows checked while selected), simple results as a
        /// heading with detail, nodes as they are, exceptions as their message, anything else as text.
        /// </summary>
        public void DisplayResults(ITask task, string taskJobID, object taskInputs, object taskResults)
        {
            TaskResultNode node = findJobNode(taskJobID);
            string title = (task.Title ?? string.Empty);
            string[] inputs = taskInputs as string[];
            if (inputs != null)
                title = string.Format("{0} ({1})", title, string.Join(", ", Array.FindAll(inputs, delegate(string input) { return !string.IsNullOrEmpty(input) && input.Trim().Length > 0; })));
            else if (taskInputs != null)
                title = string.Format("{0} ({1})", title, taskInputs);
            bool added = node == null;
            if (added)
            {
                node = new TaskResultNode(task.UniqueID, taskJobID, title);
            }
            else
            {
                node.Text = title;
                node.Nodes.Clear();
            }
            node.ShowClearButton = true;
            node.ClickBehavior = TreeViewPlusNodeClickBehavior.ExpandCollapse;
            addResult(node, taskResults);
            node.Expanded = true;
            if (added)
                insertNode(node);
            foreach (TreeViewPlusNode child in node.Nodes)
            {
                MapDisplayNode display = child as MapDisplayNode;
                if (display != null && MapInstance != null)
                    refreshMap(display.DisplayOnMap(this));
            }
            if (MapInstance != null)
                CallbackResults.CopyFrom(MapInstance.CallbackResults);
            Refresh();
        }

        /// <summary>
        /// Checking a layer node shows or hides its graphics, checking a row selects or unselects its feature; the map
        /// redraws the results.
        /// </summary>
        protected override void OnNodeCheck(TreeViewPlusNodeEventArgs args)
        {
            MapDisplayNode display = args.Node as MapDisplayNode;
            DataRow row = args.Node.Data as DataRow;
            if (display != null && MapInstance != null)
            {
                display.SetVisibility(this, args.Node.Checked);
                refreshMap(display.GetResourceName(this));
            }
            else if (row != null && row.Table is GraphicsLayer && args.Node.Parent is MapDisplayNode && MapInstance != null)
            {
                row[((GraphicsLayer)row.Table).IsSelectedColumn] = args.Node.Checked;
                refreshMap(((MapDisplayNode)args.Node.Parent).GetResourceName(this));
            }
            if (MapInstance != null)
                CallbackResults.CopyFrom(MapInstance.CallbackResults);
            base.OnNodeCheck(args);
        }

        /// <summary>
        /// Clicking a row of a graphics layer zooms the map to its feature.
        /// </summary>
        protected override void OnNodeClick(TreeViewPlusNodeEventArgs args)
        {
            DataRow row = args.Node.Data as DataRow;
            if (row != null && row.Table is GraphicsLayer && MapInstance != null)
            {
                MapInstance.Zoom(((GraphicsLayer)row.Table).GeometryFromRow(row));
                CallbackResults.CopyFrom(MapInstance.CallbackResults);
            }
            base.OnNodeClick(args);
        }

        /// <summary>
        /// A cleared result takes its graphics off the map.
        /// </summary>
        protected override void OnNodeClear(TreeViewPlusNodeEventArgs args)
        {
            foreach (TreeViewPlusNode child in (args.Node is MapDisplayNode) ? new TreeViewPlusNode[] { args.Node } : args.Node.Nodes.ToArray())
            {
                MapDisplayNode display = child as MapDisplayNode;
                if (display != null && MapInstance != null)
                    refreshMap(display.RemoveFromMap(this));
            }
            if (MapInstance != null)
                CallbackResults.CopyFrom(MapInstance.CallbackResults);
            base.OnNodeClear(args);
        }

        private void refreshMap(string resourceName)
        {
            if (string.IsNullOrEmpty(resourceName))
                return;
            if (MapInstance.MapResourceManagerInstance.ResourceItems.Find(resourceName) != null)
                MapInstance.RefreshResource(resourceName);
            else
                MapInstance.Refresh();
        }

        private void addResult(TreeViewPlusNode parent, object result)
        {
            if (result == null)
                return;
            if (result is TreeViewPlusNode)
            {
                parent.Nodes.Add((TreeViewPlusNode)result);
            }
            else if (result is DataSet)
            {
                foreach (DataTable table in ((DataSet)result).Tables)
                    addTable(parent, table);
            }
            else if (result is DataTable)
            {
                addTable(parent, (DataTable)result);
            }
            else if (result is SimpleTaskResult)
            {
                SimpleTaskResult simple = (SimpleTaskResult)result;
                TreeViewPlusNode heading = new TreeViewPlusNode(simple.Heading);
                heading.Nodes.Add(new TreeViewPlusNode(simple.Detail));
                parent.Nodes.Add(heading);
            }
            else if (result is Exception)
            {
                parent.Nodes.Add(new TreeViewPlusNode(((Exception)result).Message));
            }
            else if (result is IEnumerable && !(result is string))
            {
                foreach (object item in (IEnumerable)result)
                    addResult(parent, item);
            }
            else
            {
                parent.Nodes.Add(new TreeViewPlusNode(result.ToString()));
            }
        }

        private void addTable(TreeViewPlusNode parent, DataTable table)
        {
            GraphicsLayer layer = table as GraphicsLayer;
            string text = string.Format("{0} ({1})", table.TableName, table.Rows.Count);
            TreeViewPlusNode tableNode = layer == null ? new TreeViewPlusNode(text) : new GraphicsLayerNode(layer, false, null, text);
            tableNode.Data = table;
            tableNode.ShowCheckBox = layer != null;
            tableNode.ClickBehavior = TreeViewPlusNodeClickBehavior.ExpandCollapse;
            parent.Nodes.Add(tableNode);
            string headerFormat = GetHeaderFormatString(table);
            foreach (DataRow row in table.Rows)
            {
                TreeViewPlusNode rowNode = new TreeViewPlusNode(string.Format(headerFormat, row.ItemArray));
                rowNode.Data = row;
                rowNode.ShowCheckBox = layer != null;
                rowNode.Checked = layer != null && layer.IsSelected(row);
                tableNode.Nodes.Add(rowNode);
            }
        }

        private void insertNode(TaskResultNode node)
        {
            if (ResultsInsertLocation == ResultsInsertLocation.Top && Nodes.Count > 0)
                Nodes.Insert(0, node);
            else
                Nodes.Add(node);
        }

        private TaskResultNode findJobNode(string taskJobID)
        {
            foreach (TreeViewPlusNode node in Nodes)
            {
                TaskResultNode resultNode = node as TaskResultNode;
                if (resultNode != null && resultNode.TaskJobID == taskJobID)
                    return resultNode;
            }
            return null;
        }
    }
}
