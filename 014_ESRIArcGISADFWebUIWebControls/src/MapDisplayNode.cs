namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	using System;
	using System.ComponentModel.Design;
	using System.Data;
	using System.Drawing;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.Design;
	using System.Web.UI.Design.WebControls;
	using System.Resources;
  using System.Xml.Serialization;

  using ESRI.ArcGIS.ADF;
  using ESRI.ArcGIS.ADF.Web;
	using ESRI.ArcGIS.ADF.Web.Geometry;
	using ESRI.ArcGIS.ADF.Web.DataSources;
	using ESRI.ArcGIS.ADF.Web.Display.Drawing;
  using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
  using ESRI.ArcGIS.ADF.Web.Display;
  using ESRI.ArcGIS.ADF.Web.Display.Graphics;
  using ESRI.ArcGIS.ADF.Web.Display.Swatch;

  /// <summary>
	/// Derived from TreeViewPlusNode, this class is used to create nodes in a Display Results control.
	/// </summary>
  [Serializable()]
  [XmlInclude(typeof(GraphicsLayerNode))]
  [XmlInclude(typeof(MapResourceNode))]
  abstract public class MapDisplayNode : TreeViewPlusNode 
  {
    //the names of MapResources we create to display task output, 
    // keep them final as something else might look for named MapResources so don't change them
    public const string POINT_RESOURCE = "Point Task Result Resource";
    public const string LINE_RESOURCE = "Line Task Result Resource";
    public const string POLYGON_RESOURCE = "Polygon Task Result Resource";

    //feature type of output
    private FeatureType _featureType = FeatureType.Polygon;
    // whether to show the legend of the node
    private bool _showLegend;

    /// <summary>
    /// Derived node types will handle the addition of legends in type specific ways
    /// </summary>
    /// <param name="taskResults"></param>
    /// <remarks>
    /// If ShowLegend is true, and this method is called, a legend node should be 
    /// added to the resulting node.
    /// </remarks>
    abstract public void AddLegend(TaskResults taskResults);

    /// <summary>
    /// Derived node types will handle the addition of their content to the map
    /// </summary>
    /// <param name="taskResults"></param>
    /// <returns>The text that will be inserted into the onloadcallback vector</returns>
    abstract public string DisplayOnMap(TaskResults taskResults);

    abstract public bool GetVisibility(TaskResults taskResults);
    abstract public void SetVisibility(TaskResults taskResults, bool value);

    /// <summary>
    /// Derived node types will handle the removal of their content from the map
    /// </summary>
    /// <param name="taskResults"></param>
    /// <returns>The text that will be inserted into the onloadcallback vector</returns>
    abstract public string RemoveFromMap(TaskResults taskResults);

    /// <summary>
    /// Derived node types will handle the naming of the collection to display
    /// </summary>
    /// <returns>string with the name of the collection to display</returns>
    abstract public string GetResourceName(TaskResults taskResults);

    /// <summary>
    /// Default constructor
    /// </summary>
    public MapDisplayNode() : base() { }

    /// <summary>
    /// Constructor that takes a name for the node and whether or not to show the legend of the resulting object
    /// </summary>
    /// <param name="text">Name of the node in the results tree</param>
    /// <param name="showLegend">Whether to show the legend of the task output or not.</param>
    public MapDisplayNode(string text, bool showLegend) : base(text)
    {
      this._showLegend = showLegend;
    }
    /// <summary>
    /// Whether a legend is added to the node
    /// </summary>
    public bool ShowLegend
    {
      get
      {
        return this._showLegend;
      }
      set
      {
        this._showLegend = value;
      }
    }
    
    /// <summary>
    /// The type if features that are in this node's output derived from TaskResult
    /// </summary>
    public ESRI.ArcGIS.ADF.Web.FeatureType FeatureType
    {
      get
      {
        return this._featureType;
      }
      set
      {
        this._featureType = value;
      }
    }

    /// <summary>
    /// For a given type of feature, returns the resource name to use to designate GP results of that type
    /// </summary>
    /// <param name="featureType">The type of feature</param>
    /// <returns>Name of the resource to use to display the task result</returns>
    internal static string getResourceTypeString(FeatureType featureType)
    {
      // Any feature type other than Line or Point falls back to the polygon name.
      switch (featureType)
      {
        case ESRI.ArcGIS.ADF.Web.FeatureType.Line:
          return LINE_RESOURCE;
        case ESRI.ArcGIS.ADF.Web.FeatureType.Point:
          return POINT_RESOURCE;
        case ESRI.ArcGIS.ADF.Web.FeatureType.Polygon:
          return POLYGON_RESOURCE;
        default:
          return POLYGON_RESOURCE;
      }
    }

    /// <summary>
    /// Retrieves the last resource indices of each type of task result for use in computing insertion index
    /// </summary>
    /// <param name="mrm">The Map's MapResourceManager</param>
    /// <param name="lastPointIndex">ouput: last point resource index found</param>
    /// <param name="lastLineIndex">ouput: last line result resource index found</param>
    /// <param name="lastPolyIndex">ouput: last polygon result resource indeff found</param>
    internal static void getLastResourceIndex(MapResourceManager mrm, out int lastPointIndex, out int lastLineIndex, out int lastPolyIndex)
    {
      lastLineIndex = -1;
      lastPolyIndex = -1;
      lastPointIndex = -1;
      for (int i = 0; i < mrm.ResourceItems.Count; i++)
      {
        MapResourceItem mri = mrm.ResourceItems[i];
        if (mri != null)
        {
          String mridata = mri.Data as string;
          if (mridata != null)
          {
            switch (mridata)
            {
              case POINT_RESOURCE:
                lastPointIndex = i;
                break;
              case POLYGON_RESOURCE:
                lastPolyIndex = i;
                break;
              case LINE_RESOURCE:
                lastLineIndex = i;
                break;
              default:
                break;
            }
          }
        }

      }
    }

    /// <summary>
    /// Generates a DisplaySettings instance with good defaults for map resources/layers in this usage
    /// </summary>
    /// <returns>a new DisplaySettings object</returns>
    internal static DisplaySettings getDefaultDisplaySettings()
    {
      DisplaySettings ds = new DisplaySettings();
      ds.Transparency = 25.0f;
      if (ds.ImageDescriptor == null)
      {
        ds.ImageDescriptor = new ImageDescriptor();
      }
      ds.ImageDescriptor.TransparentColor = Color.FromArgb(254, 254, 254);
      ds.ImageDescriptor.TransparentBackground = true;
      ds.ImageDescriptor.ReturnMimeData = true;
      ds.ImageDescriptor.ImageFormat = ImageFormat.PNG24;
      ds.DisplayInTableOfContents = false;
      ds.EnableDynamicTiling = false;
      return ds;

    }

    /// <summary>
    /// Walks the whole subtree and gives an image URL to each symbol node that has mime data and no
    /// collapsed image yet. Nodes that already have an image are left as they are.
    /// </summary>
    internal void ensureSwatchImagesForNode(TreeViewPlusNodeCollection nodes, bool isIE6)
    {
      if (nodes == null)
      {
        return;
      }
      foreach (TreeViewPlusNode tvpn in nodes)
      {
        if (tvpn != null)
        {
          TocSymbol ts = tvpn.Data as TocSymbol;
          if (ts != null && ts.Image != null && ts.Image.MimeData != null && String.IsNullOrEmpty(tvpn.LegendCollapsedImage))
          {
            MapDisplayNode.ensureLegendImageForSymbolNode(tvpn, ts, isIE6);
          }
          if (tvpn.Nodes != null && tvpn.Nodes.Count > 0)
          {
            this.ensureSwatchImagesForNode(tvpn.Nodes, isIE6);
          }
        }
      }
    }

    internal static void ensureLegendImageForSymbolNode(TreeViewPlusNode symbolNode, TocSymbol tocSymbol, bool isIE6)
    {
      if (tocSymbol == null || symbolNode == null || tocSymbol.Image == null)
      {
        return;
      }
      string swatchUrl = null;
      if (isIE6)
      {
        swatchUrl = MapDisplayNode.checkIE6PngTransparency(symbolNode, tocSymbol);
        // The IE6 branch can return an empty string, and then the replace does nothing. The
        // replace turns kc=1 into kc=2 in the session image URL.
        swatchUrl = swatchUrl.Replace("kc=1", "kc=2");
      }
      else if (!String.IsNullOrEmpty(tocSymbol.Image.Url))
      {
        swatchUrl = tocSymbol.Image.Url;
      }
      else if (tocSymbol.Image.MimeData != null)
      {
        swatchUrl = tocSymbol.Image.MimeData.StoreMimeInSession(String.Empty);
      }
      if (!String.IsNullOrEmpty(swatchUrl))
      {
        symbolNode.LegendCollapsedImage = symbolNode.LegendExpandedImage = swatchUrl;
      }
    }

    /// <summary>
    /// For PNG data the swatch is drawn over an opaque white bitmap of the same size and
    /// resolution. The new PNG replaces the symbol's mime data and is stored again under the same
    /// MimeID.
    /// </summary>
    private static string checkIE6PngTransparency(TreeViewPlusNode symbolNode, TocSymbol tocSymbol)
    {
      if (tocSymbol.Image == null || tocSymbol.Image.MimeData == null)
      {
        return String.Empty;
      }
      if (tocSymbol.Image.MimeData.ContentType == "image/png")
      {
        Bitmap symbolSwatch = tocSymbol.Image.GetImage();
        Bitmap background = new Bitmap(symbolSwatch.Width, symbolSwatch.Height);
        background.SetResolution(symbolSwatch.HorizontalResolution, symbolSwatch.VerticalResolution);
        System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(background);
        graphics.Clear(Color.White);
        graphics.DrawImageUnscaled(symbolSwatch, 0, 0);
        graphics.Dispose();
        tocSymbol.Image.MimeData = GdiUtility.GetMimeFromBitmap(background, ImageFormat.PNG24);
        if (HttpContext.Current != null && HttpContext.Current.Session != null)
        {
          // The old session entry under that MimeID is removed before the new image is stored
          // under it.
          HttpContext.Current.Session.Remove(tocSymbol.Image.MimeID);
        }
        return tocSymbol.Image.MimeData.StoreMimeInSession(tocSymbol.Image.MimeID);
      }
      else if (!String.IsNullOrEmpty(tocSymbol.Image.Url))
      {
        return tocSymbol.Image.Url;
      }
      else if (tocSymbol.Image.MimeData != null)
      {
        return tocSymbol.Image.MimeData.StoreMimeInSession(String.Empty);
      }
      return String.Empty;
    }
	}


	/// <summary>
	/// GraphicsLayerNode allows graphics to be interacted with in the layout in the same way as other layer nodes - that is, with a footprint on the map and a point in the legend.
	/// The node responds to check boxes and visibility just like other layers in the MapNode
	/// </summary>
  [Serializable]
	public class GraphicsLayerNode : MapDisplayNode
  {
    /// <summary>
    /// The layer is not serialized. After deserialization the Layer property finds it again in the
    /// result dataset by NodeID.
    /// </summary>
    [NonSerialized]
    private GraphicsLayer layer;
    private string nodeID;

		public GraphicsLayerNode() : base() {}

    /// <param name="nodeID">Will be used to uniquely identify the node from others without concern</param>
    public GraphicsLayerNode(GraphicsLayer glayer, bool showLegend, string nodeID, string text) : base("", showLegend)
    {
      if (glayer != null)
      {
        if (!String.IsNullOrEmpty(text))
        {
          this.Text = text;
        }
        else
        {
          this.Text = glayer.TableName;
        }
        glayer.ExtendedProperties["layerName"] = this.Text;
        if (!String.IsNullOrEmpty(nodeID))
        {
          this.nodeID = nodeID;
        }
        // The table name is swapped for the node ID so that getLayer can find this table again
        // after the non-serialized layer field is lost. The display name is kept in
        // ExtendedProperties["layerName"].
        glayer.TableName = this.NodeID; //ensure the table name is unique in dataset
        this.FeatureType = GraphicsLayerNode.getFeatureType(glayer);
        this.layer = glayer;
      }

      this.Checked = true;
      this.ShowCheckBox = true;
      this.ClickBehavior = TreeViewPlusNodeClickBehavior.None;
		}
    /// <summary>
    /// Get the unique identifier for this node - the layer's tablename is the best we have when we can't store this node's id
    /// </summary>
    public override string NodeID
    {
      get
      {
        if (!String.IsNullOrEmpty(this.nodeID))
        {
          return this.nodeID;
        }
        else
        {
          return base.NodeID;
        }
      }
    }
    /// <summary>
    /// Access to the graphics layer this node controls
    /// </summary>
    public GraphicsLayer Layer 
    { 
      get
      {
        if (this.layer == null)
        {
          this.layer = this.getLayer();
        }
        return this.layer;
      }
    }
    /// <summary>
    /// Returns null when the node is not yet in a TaskResults tree or the dataset has not been
    /// created. It never creates the dataset.
    /// </summary>
    private GraphicsLayer getLayer()
    {
      TaskResults tr = this.TreeViewPlus as TaskResults;
      if (tr == null)
      {
        return null;
      }
      GraphicsDataSet gds = null;
      gds = GraphicsLayerNode.getDataSet(this.FeatureType, tr, false); //get the dataset but don't create it
      if (gds != null)
      {
        for (int i = 0; i < gds.Tables.Count; i++)
        {
          if (gds.Tables[i].TableName == this.NodeID)
          {
            return gds.Tables[i] as GraphicsLayer;
          }
        }
      }
      return null;
    }

      /// <summary>
      /// Add a legend to this node's dataLayer
      /// </summary>
      /// <param name="taskResults"></param>
      public override void AddLegend(TaskResults taskResults)
      {
        // Swatches are 10 by 10 pixels.
        TocLayer SwatchLayer = GraphicsLayer.GetTocLayer(Layer, new SwatchInfo(10,10,taskResults.Page.Session));
        int depth = 1;
        // Only IE versions below 7 get a depth of 2 and the white-backed swatch handling.
        bool isIE6 = Utility.GetBrowserName(taskResults.Page)==BrowserName.InternetExplorer && taskResults.Page.Request.Browser.MajorVersion < 7;
        if (isIE6)
        {
          depth = 2;
        }
        TreeViewPlusNode legendNode = Toc.createLayerNode(SwatchLayer, false, TocType.SwatchList, taskResults.PageSize, null, null, false, depth);
        this.ensureSwatchImagesForNode(legendNode.Nodes, isIE6);
        legendNode.Text = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("TaskTocLegend");
        // The legend node is always placed first. DisplayOnMap checks only Nodes[0] to avoid
        // adding a second legend.
        if (this.Nodes.Count > 0)
        {
          this.Nodes.Insert(0, legendNode);
        }
        else
        {
          this.Nodes.Add(legendNode);
        }
      }

      /// <summary>
      /// Gets the ID given the feature type
      /// </summary>
      /// <param name="taskResults"></param>
      /// <returns></returns>
      public override string GetResourceName(TaskResults taskResults)
      {
        return GraphicsLayerNode.getResourceName(taskResults, this.FeatureType);
      }

      public override bool GetVisibility(TaskResults taskResults)
      {
        return this.Layer != null && this.Layer.Visible;
      }

      public override void SetVisibility(TaskResults taskResults, bool value)
      {
        if (this.Layer != null)
        {
          this.Layer.Visible = value;
        }
      }

      /// <summary>
      /// Handles the display of a Task's output in a Map
      /// </summary>
      /// <param name="taskResults">TaskResults containing the output to display</param>
      /// <remarks>Puts all layers of output types into a MapResourceItem of special, reserved Name and Data fields</remarks>
      public override string   DisplayOnMap(TaskResults taskResults)
      {
        if(taskResults == null)
          return null;
        if (this.Layer == null)
        {
          return null;
        }
        if(taskResults.MapInstance == null)
          return null;
        MapResourceManager mapResourceManager = Utility.FindControl(taskResults.MapInstance.MapResourceManager, taskResults.Page) as MapResourceManager;
        string dataset = displayLayerOnMap(taskResults, mapResourceManager);
        String legendexpandedtext = ESRI.ArcGIS.ADF.Web.UI.WebControls.ResourceUtility.GetStringResource("TaskTocLegend");
        if (ShowLegend)
        {
          // The check compares the localized legend text, so a user node at index 0 with the same
          // text would stop the legend from being added.
          if (this.Nodes.Count < 1 || this.Nodes[0].Text != legendexpandedtext)
          {
            this.AddLegend(taskResults);
          }
        }
        return dataset;
      }

      /// <summary>
      /// Handles the visibility of different types
      /// </summary>
      /// <param name="taskResults">TaskResults containing the output to display</param>
      public override string   RemoveFromMap(TaskResults taskResults)
      {
        if(taskResults == null)
          return null;
        if (taskResults.MapInstance == null)
          return null;
        if (this.Layer == null)
        {
          return null;
        }
        MapResourceManager mapResourceManager = Utility.FindControl(taskResults.MapInstance.MapResourceManager, taskResults.Page) as MapResourceManager;
        return removeLayerFromMap(mapResourceManager);
      }

      private string displayLayerOnMap(TaskResults taskResults, MapResourceManager mrm)
      {
        GraphicsDataSet gds = getDataSet(this.FeatureType, taskResults, true);
        if (gds == null)
        {
          return null;
        }

        // A DataTable can belong to only one DataSet at a time, so the layer is detached from its
        // old dataset before Add.
        if (Layer.DataSet != null)
        {
          Layer.DataSet.Tables.Remove(Layer); //remove it if it's already been added.
        }
        //also remove anything that has the same name as the incoming layer
        if (gds.Tables.Contains(Layer.TableName))
        {
          gds.Tables.Remove(Layer.TableName);
        }
        gds.Tables.Add(Layer); 

        //return the dataset - the caller is responsible for inserting the dataset name in the onload callback text
        return gds.DataSetName; 
      }

      private string removeLayerFromMap(MapResourceManager mrm)
      {
        // Remove the layer from the dataset
        bool removeResource = false;

        DataSet ds = Layer.DataSet;
        if (ds != null)
        {

          // Once its last table is gone, the map resource item is also taken out of the manager
          // and its resource disposed.
          ds.Tables.Remove(Layer);
          if (ds.Tables.Count < 1)
          {
            removeResource = true;
          }
          if (removeResource)
          {
            // With no manager the layer is still taken out of its dataset, but null is returned in
            // place of the dataset name.
            if (mrm == null)
            {
              return null;
            }

            //remove the resource if that was the only layer in the dataset
            MapResourceItem removee = mrm.ResourceItems.Find(ds.DataSetName);
            if (removee != null)
            {
              mrm.ResourceItems.Remove(removee);
              removee.DisposeResource();
            }
          }
          //return dataset, which we can remove from the map if we know the name, after we've removed the layer
          return ds.DataSetName;
        }
        return null;
      }

      internal static FeatureType getFeatureType(GraphicsLayer layer)
      {
        FeatureType featureType = FeatureType.Polygon;
        FeatureGraphicsLayer fgl = layer as FeatureGraphicsLayer;
        if (fgl != null)
        {
          featureType = fgl.FeatureType;
        }

        return featureType;
      }

      /// <summary>
      /// Returns null for a feature type that is not Line, Point or Polygon.
      /// </summary>
      internal static String getResourceName(TaskResults taskResults, FeatureType featureType)
      {
        String resourcename = null;
        switch(featureType)
        {
          case FeatureType.Line:
            resourcename= taskResults.ClientID + " Line Results";
            break;
          case FeatureType.Point:
            resourcename = taskResults.ClientID + " Point Results";
            break;
          case FeatureType.Polygon:
            resourcename = taskResults.ClientID + " Polygon Results";
            break;
        }
        return resourcename;
      }

      /// <summary>
      /// Worked numbers: with points at 0 and 1 and a line at 2, a line goes in at 2 and a polygon
      /// at 3. With no task result resources at all, every index stays -1 and each type goes in at
      /// 0.
      /// </summary>
      private static int getInsertionIndex(MapResourceManager mrm, FeatureType featureType)
      {
        /* Points are inserted in the first position.
           Lines are inserted right after the last point task result resource.
           Polygons are inserted right after the last line or point task result resource, whichever comes later. */

        int insertionIndex = 0;
        if (featureType == FeatureType.Point)
        {
          return insertionIndex;
        }
        int lastPointIndex, lastLineIndex, lastPolyIndex;
        getLastResourceIndex(mrm, out lastPointIndex, out lastLineIndex, out lastPolyIndex);
        if (featureType == FeatureType.Line)
        {
          insertionIndex = lastPointIndex + 1;
        }
        else if (featureType == FeatureType.Polygon)
        {
          // The >= also covers the case where both indices are -1, which gives 0.
          if (lastLineIndex >= lastPointIndex)
          {
            insertionIndex = lastLineIndex + 1;
          }
          else
          {
            insertionIndex = lastPointIndex + 1;
          }
        }
        return insertionIndex;
      }

      /// <summary>
      /// With createResourceIfNeeded false this only looks the resource up and never adds one, so
      /// it can be called before the map resource manager exists. The MapInstance must not be null,
      /// because it is dereferenced before any check.
      /// </summary>
      private static GraphicsDataSet getDataSet(FeatureType featureType, TaskResults taskResults, bool createResourceIfNeeded)
      {
        MapResourceManager mapResourceManager = Utility.FindControl(taskResults.MapInstance.MapResourceManager, taskResults.Page) as MapResourceManager;
        if (mapResourceManager == null)
        {
          return null; //we might call this in advance, so must handle this case...
        }
        String resourcename = GraphicsLayerNode.getResourceName(taskResults, featureType);
        MapResourceItem mri = mapResourceManager.ResourceItems.Find(resourcename);
        if (mri == null) //Resource doesn't exist, do we need it?
        {
          if (createResourceIfNeeded)
          { //we need to create this resource
            //create one resource per feature type, so we can reference them by 'name'
            mri = new MapResourceItem();
            mri.Name= resourcename;
            GISResourceItemDefinition def = new GISResourceItemDefinition();
            def.DataSourceType = "GraphicsLayer";
            def.DataSourceDefinition = "In Memory";
            mri.Definition = def;
            mri.DisplaySettings = MapDisplayNode.getDefaultDisplaySettings();
            mri.DisplaySettings.Transparency = taskResults.GraphicsTransparency;
            mri.Parent = mapResourceManager;
            // getLastResourceIndex reads Data to find task result resources. Insertion order for
            // later resources depends on this tag, not on the per-client Name.
            mri.Data = GraphicsLayerNode.getResourceTypeString(featureType); //so that we know what kind of task result this is if serialized...
            // The index must be computed before the new item is added, or the item would count
            // itself as the last resource of its type.
            int insertionIndex = GraphicsLayerNode.getInsertionIndex(mapResourceManager, featureType);
            // An index equal to Count cannot go through Insert here, so the item is appended
            // instead.
            if (insertionIndex < mapResourceManager.ResourceItems.Count)
            {
              mapResourceManager.ResourceItems.Insert(insertionIndex, mri);
            }
            else
            {
              mapResourceManager.ResourceItems.Add(mri);
            }
            // The resource is created and its functionality set up only after the item sits in the
            // collection at its final position.
            mapResourceManager.CreateResource(mri);
            taskResults.MapInstance.InitializeFunctionality(mri);
          }
        }
        if (mri != null)
        {
          if (mri.Resource != null)
          {
            MapResource r = mri.Resource as MapResource;
            if (r != null)
            {
              if (r.Graphics == null)
              {
                r.Graphics = new GraphicsDataSet();
              }
              // DataSetName is reset on every call, so a dataset restored from state always
              // carries the resource name.
              r.Graphics.DataSetName = resourcename; //don't include clientID - it redraws in the wrong dataset on postback, since the clientID is dynamic/different...
              return r.Graphics;
            }
          }
        }
        return null;
      }
    }

    internal class HoverExpandDesigner : AjaxControlToolkit.Design.ExtenderControlBaseDesigner<HoverExpandExtender>
    {
      
    }
}
