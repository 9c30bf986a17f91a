using System;
using System.Collections;
using System.ComponentModel;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Table of contents of a map: a tree with a node per map resource, under it the resource's layers (with
    /// check boxes for visibility) and, for a swatch list, each layer's legend symbols. The contents come from each
    /// resource's IMapTocFunctionality.
    /// </summary>
    [ToolboxData("<{0}:Toc runat=\"server\" Width=\"200px\" Height=\"200px\"></{0}:Toc>")]
    public class Toc : TreeViewPlus
    {
        /// <summary>
        /// Instantiate a table of contents.
        /// </summary>
        public Toc()
        {
        }

        /// <summary>
        /// Gets or sets the ID of the map whose contents are listed.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TocBuddyControl")]
        [DefaultValue("")]
        public string BuddyControl
        {
            get
            {
                object o = StateManager.GetProperty("buddy");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("buddy", value); }
        }

        /// <summary>
        /// Gets or sets whether layers or legend swatches are listed.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("TocTocType")]
        [DefaultValue(TocType.LayerList)]
        public TocType TocType
        {
            get
            {
                object o = StateManager.GetProperty("toctype");
                return (o == null) ? TocType.LayerList : (TocType)o;
            }
            set { StateManager.SetProperty("toctype", value); }
        }

        /// <summary>
        /// Rebuilds the tree from the map's resources and refreshes it.
        /// </summary>
        public override void Refresh()
        {
            createNodes();
            base.Refresh();
        }

        /// <summary>
        /// A page that is not posted back lists the map's contents afresh.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (!Page.IsPostBack)
                createNodes();
            base.OnPreRender(e);
        }

        /// <summary>
        /// Answers the "refresh" callback by listing the map's contents again; the others are the tree's.
        /// </summary>
        public override string GetCallbackResult()
        {
            if (CallbackUtility.ParseStringIntoNameValueCollection(CallbackEventArgument)["EventArg"] == "refresh")
            {
                Refresh();
                return CallbackResults.ToString();
            }
            return base.GetCallbackResult();
        }

        /// <summary>
        /// A checked or unchecked resource node shows or hides its resource, a layer node its layer; the map redraws
        /// that resource and its callback results go back with the tree's.
        /// </summary>
        protected override void OnNodeCheck(TreeViewPlusNodeEventArgs args)
        {
            TreeViewPlusNode resourceNode = args.Node;
            while (resourceNode.Parent is TreeViewPlusNode)
                resourceNode = (TreeViewPlusNode)resourceNode.Parent;
            Map map = (Page == null) ? null : Utility.FindControl(BuddyControl, Page) as Map;
            MapResourceItem item = (map == null || map.MapResourceManagerInstance == null) ? null : map.MapResourceManagerInstance.ResourceItems.Find(resourceNode.Value);
            if (item != null)
            {
                IMapFunctionality mapFunctionality = map.GetFunctionality(item.Name);
                if (args.Node == resourceNode)
                {
                    item.DisplaySettings.Visible = args.Node.Checked;
                    if (mapFunctionality != null)
                        mapFunctionality.DisplaySettings.Visible = args.Node.Checked;
                }
                else if (mapFunctionality != null)
                    mapFunctionality.SetLayerVisibility(args.Node.Value, args.Node.Checked);
                map.RefreshResource(item.Name);
                CallbackResults.CopyFrom(map.CallbackResults);
            }
            base.OnNodeCheck(args);
        }

        private void createNodes()
        {
            Nodes.Clear();
            Map map = (Page == null) ? null : Utility.FindControl(BuddyControl, Page) as Map;
            if (map != null && map.MapResourceManagerInstance != null)
            {
                foreach (MapResourceItem item in map.MapResourceManagerInstance.ResourceItems)
                {
                    if (item.Resource == null || !item.DisplaySettings.DisplayInTableOfContents)
                        continue;
                    TreeViewPlusNode resourceNode = new TreeViewPlusNode(item.Name, item.Name);
                    resourceNode.ShowCheckBox = true;
                    resourceNode.Checked = item.DisplaySettings.Visible;
                    Nodes.Add(resourceNode);
                    IMapTocFunctionality toc = null;
                    if (item.Resource.SupportsFunctionality(typeof(IMapTocFunctionality)))
                        toc = item.Resource.CreateFunctionality(typeof(IMapTocFunctionality), null) as IMapTocFunctionality;
                    if (toc == null)
                        continue;
                    if (!toc.Initialized)
                        toc.Initialize();
                    IMapFunctionality mapFunctionality = map.GetFunctionality(item.Name);
                    TocDataFrame[] frames = toc.GetMapContents(mapFunctionality == null ? null : mapFunctionality.Name, WebImageFormat.PNG24, true, false);
                    if (frames == null)
                        continue;
                    foreach (TocDataFrame frame in frames)
                    {
                        for (int i = 0; i < frame.Count; i++)
                            resourceNode.Nodes.Add(createLayerNode(frame[i], true, TocType, PageSize, item.Name, frame.Name, false, 1));
                    }
                }
            }
        }

        /// <summary>
        /// Returns a tree of the map's legend: per visible resource shown in the table of contents, its layers with
        /// their legend symbols; layers listed in hiddenLayers ("resource" + separator + "layer ID", or the resource
        /// name alone) are left out; condensed puts the layers at the top level instead of under their resource.
        /// </summary>
        public static TreeViewPlus CreateLegendNodeTree(Map map, System.Collections.Generic.List<string> hiddenLayers, string separator,
            bool condensed, int columns, int columnThreshold, int fontSize, double pageWidth)
        {
            TreeViewPlus tree = new TreeViewPlus();
            if (map == null || map.MapResourceManagerInstance == null)
                return tree;
            foreach (MapResourceItem item in map.MapResourceManagerInstance.ResourceItems)
            {
                if (item.Resource == null || !item.DisplaySettings.Visible || !item.DisplaySettings.DisplayInTableOfContents)
                    continue;
                if (hiddenLayers != null && hiddenLayers.Contains(item.Name))
                    continue;
                if (!item.Resource.SupportsFunctionality(typeof(IMapTocFunctionality)))
                    continue;
                IMapTocFunctionality toc = item.Resource.CreateFunctionality(typeof(IMapTocFunctionality), null) as IMapTocFunctionality;
                if (toc == null)
                    continue;
                if (!toc.Initialized)
                    toc.Initialize();
                IMapFunctionality mapFunctionality = map.GetFunctionality(item.Name);
                TocDataFrame[] frames = toc.GetMapContents(mapFunctionality == null ? null : mapFunctionality.Name, WebImageFormat.PNG24, true, false);
                if (frames == null)
                    continue;
                TreeViewPlusNode resourceNode = new TreeViewPlusNode(item.Name, item.Name);
                foreach (TocDataFrame frame in frames)
                {
                    for (int i = 0; i < frame.Count; i++)
                    {
                        TocLayer layer = frame[i];
                        if (hiddenLayers != null && hiddenLayers.Contains(item.Name + separator + layer.ID))
                            continue;
                        TreeViewPlusNode layerNode = createLayerNode(layer, false, TocType.SwatchList, 0, item.Name, frame.Name, true, 2);
                        if (condensed)
                            tree.Nodes.Add(layerNode);
                        else
                            resourceNode.Nodes.Add(layerNode);
                    }
                }
                if (!condensed && resourceNode.Nodes.Count > 0)
                    tree.Nodes.Add(resourceNode);
            }
            return tree;
        }

        /// <summary>
        /// Returns the map's legend as HTML for a printed page of pageWidth inches: the legend tree of
        /// CreateLegendNodeTree laid out in up to the given number of columns (one column while there are no more than
        /// columnThreshold entries), names at fontSize points, each symbol as an image.
        /// </summary>
        public static string RenderLegendHtml(Map map, System.Collections.Generic.List<string> hiddenLayers, string separator,
            bool condensed, int columns, int columnThreshold, int fontSize, double pageWidth)
        {
            TreeViewPlus tree = CreateLegendNodeTree(map, hiddenLayers, separator, condensed, columns, columnThreshold, fontSize, pageWidth);
            System.Collections.Generic.List<string> entries = new System.Collections.Generic.List<string>();
            foreach (TreeViewPlusNode node in tree.Nodes)
                addLegendEntries(node, 0, fontSize, entries);
            int columnCount = (entries.Count <= columnThreshold || columns < 1) ? 1 : columns;
            int perColumn = (entries.Count + columnCount - 1) / Math.Max(1, columnCount);
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<table style=\"width:{0}in;font-size:{1}pt\"><tr>", pageWidth, fontSize);
            for (int c = 0; c < columnCount; c++)
            {
                html.Append("<td style=\"vertical-align:top\">");
                for (int i = c * perColumn; i < Math.Min(entries.Count, (c + 1) * perColumn); i++)
                    html.Append(entries[i]);
                html.Append("</td>");
            }
            html.Append("</tr></table>");
            return html.ToString();
        }

        private static void addLegendEntries(TreeViewPlusNode node, int depth, int fontSize, System.Collections.Generic.List<string> entries)
        {
            string image = string.Empty;
            if (!string.IsNullOrEmpty(node.LegendExpandedImage))
                image = string.Format("<img src=\"{0}\" alt=\"\" style=\"vertical-align:middle\" />&nbsp;", node.LegendExpandedImage);
            entries.Add(string.Format("<div style=\"margin-left:{0}em\">{1}{2}</div>\r\n", depth, image, System.Web.HttpUtility.HtmlEncode(node.Text ?? string.Empty)));
            foreach (TreeViewPlusNode child in node.Nodes)
                addLegendEntries(child, depth + 1, fontSize, entries);
        }

        /// <summary>
        /// Makes the node of a layer: its name, visibility check box, its sub layers and, for a swatch list, a node
        /// per legend symbol (the symbol is the node's Data, its image the node's legend image). Nodes deeper than depth
        /// start expanded.
        /// </summary>
        internal static TreeViewPlusNode createLayerNode(TocLayer layer, bool showCheckBox, TocType tocType, int pageSize,
            string resourceName, string dataFrameName, bool expanded, int depth)
        {
            TreeViewPlusNode node = new TreeViewPlusNode(layer.ID, layer.Name);
            node.ShowCheckBox = showCheckBox;
            node.Checked = layer.Visible;
            node.PageSize = pageSize;
            node.Expanded = expanded || depth > 1;
            node.Data = layer;
            IEnumerator subLayers = layer.GetTocLayers();
            while (subLayers.MoveNext())
            {
                TocLayer subLayer = subLayers.Current as TocLayer;
                if (subLayer != null)
                    node.Nodes.Add(createLayerNode(subLayer, showCheckBox, tocType, pageSize, resourceName, dataFrameName, expanded, depth - 1));
            }
            if (tocType == TocType.SwatchList)
            {
                IEnumerator groups = layer.GetTocSymbolGroups();
                while (groups.MoveNext())
                {
                    TocSymbolGroup group = groups.Current as TocSymbolGroup;
                    if (group == null)
                        continue;
                    TreeViewPlusNode parent = node;
                    if (!string.IsNullOrEmpty(group.Heading))
                    {
                        parent = new TreeViewPlusNode(group.Heading);
                        parent.ShowCheckBox = false;
                        node.Nodes.Add(parent);
                    }
                    foreach (TocSymbol symbol in group)
                    {
                        TreeViewPlusNode symbolNode = new TreeViewPlusNode(symbol.Label);
                        symbolNode.ShowCheckBox = false;
                        symbolNode.Data = symbol;
                        MapDisplayNode.ensureLegendImageForSymbolNode(symbolNode, symbol, false);
                        parent.Nodes.Add(symbolNode);
                    }
                }
                // A layer drawn with one symbol shows it on its own node.
                if (node.Nodes.Count == 1 && node.Nodes[0].Data is TocSymbol)
                {
                    node.LegendExpandedImage = node.Nodes[0].LegendExpandedImage;
                    node.Nodes.Clear();
                }
            }
            return node;
        }
    }
}
