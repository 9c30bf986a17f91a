using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.IMS;
using ESRI.ArcGIS.ADF.IMS.Axl;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;
using ESRI.ArcGIS.ADF.IMS.Data;
using ESRI.ArcGIS.ADF.Web;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
[Serializable]
public class MapView : View
{
    private String dataFrameName=string.Empty;
	private double scale;
    	
	private Legend legend;
	private String relativeScale;
    private bool refreshFeatureCount;
    private bool returnRelativeScale;
    private bool refreshLegend;

	private LayerCollection layers;
	private ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference spatialReference;

    /// <summary>
    /// Returns the view to the state of the parameterless constructor so the instance can be
    /// reused.
    /// </summary>
    internal void Reset()
    {
        dataFrameName = string.Empty;
        refreshFeatureCount = false;
        returnRelativeScale = false;
        refreshLegend = false;
        relativeScale = null;
        scale = 0;

        setMapService(null);
        layers = null;
        legend = null;
        setImage(null);

        spatialReference = null; 
        Extent = null;
        ImageDescriptor = null;
    }

	/// <summary>
	/// Creates an empty MapView.
	/// </summary>
	public MapView()
	{
	}

	/// <summary>
	/// This MapView(MapService) costructor 
	/// has to be used when the MapService contains a DataFrame. 
	///
	/// MapService can only contain one DataFrame.  This constructor 
	/// sets the associated DataFrame properties .
	/// </summary>
	/// <param name="mapService"></param>
	public MapView(MapService mapService)
	{
		RangeValidator.VerifyNonNull(mapService);
		setMapService(mapService);

		DataFrame dataFrame = null;

		// The first data frame is picked only for an ArcMapServer service that has data frames and
		// no top-level layers. Otherwise the service's own layers are used.
		if (MapService.Type == ServiceType.ArcMapServer && MapService.GetDataFrames() != null && MapService.Layers == null)
		{

			if(MapService.DataFrames.Count > 0)
				dataFrame = MapService.DataFrames[0];
		}
		
		ConstructMapView(mapService, dataFrame);
			
	}

	/// <summary>
	/// Creates MapView based on the DataFrame name in the MapService.
	/// </summary>
	/// <param name="mapService"></param>
	/// <param name="dataFrameName"></param>
	public MapView(MapService mapService, String dataFrameName)
	{
		RangeValidator.VerifyNonNull(mapService);
		setMapService(mapService);

		DataFrame dataFrame = null;
		
		if(ServiceType.ArcMapServer==mapService.Type){
			if(MapService.GetDataFrames() != null){
				// A named frame must exist or construction fails. A null or empty name falls back
				// to the first frame, but only when the service has no top-level layers.
				if(dataFrameName != string.Empty && dataFrameName != null){
					dataFrame = MapService.DataFrames[dataFrameName];
					if (dataFrame == null)
					{
						String message = "Specified DataFrame, \"" + dataFrameName + "\", not found in the MapService.";
                        throw new System.Exception(message);
					}
				}
				else if (MapService.Layers == null)
				{
					if(MapService.DataFrames.Count > 0)
						dataFrame = MapService.DataFrames[0];
				}
			}			
		}
		
		ConstructMapView(mapService, dataFrame);
	}

	private void ConstructMapView(MapService mapService, DataFrame dataFrame)
	{
		RangeValidator.VerifyNonNull(mapService);
		setMapService(mapService);
		
		// Every view ends up with a legend bound back to it, even when the service supplies none.
		this.legend = MapService.Legend;
		if(legend==null){
			this.legend = new Legend();
		}
		if(legend!=null){ 
			legend.MapView = this;
		}

		// ImageDescriptor is assigned before Extent because the Extent setter divides by
		// ImageDescriptor.Width when the extent size changes.
		ImageDescriptor = MapService.ImageDescriptor;
		this.spatialReference = MapService.ServiceSpatialReference;
		Extent = MapService.DefaultExtent;

		if(dataFrame != null){
			dataFrameName = dataFrame.Name;

			layers = dataFrame.Layers;
			if(layers != null)
			{
				layers.MapView = this;
			}
			if (dataFrame.BackColor != System.Drawing.Color.Empty)
			{
				ImageDescriptor.BackColor = dataFrame.BackColor;
			}
			// A frame's default extent overrides the service extent, and its spatial reference
			// becomes the view's.
			if (dataFrame.DefaultExtent != null)
			{
				Extent = dataFrame.DefaultExtent;
				spatialReference = dataFrame.DefaultExtent.SpatialReference;
			}
		}
		else if (dataFrame == null)
		{
			this.layers = MapService.Layers;
			if(layers != null)
			{
				layers.MapView = this;
			}
		}
	}

		
	/// <summary>
	/// Returns the name of the DataFrame used by the current MapView
	/// </summary>
	public String DataFrameName
	{
		get{ return dataFrameName; }
	}	

	/// <summary>
	/// Returns the Legend image from the MapService.
	/// </summary>
	public Legend Legend
	{
		get { return legend; }
		set 
		{ 
			legend = value; 
			if(legend!=null){ 
				legend.MapView = this;
			}
		}
	}

	/// <summary>
	/// Returns the Scale for the current MapView.
	/// </summary>
	public double Scale
	{ 
		get { return scale; }
	}
	
	/// <summary>
	/// Relative Scale for this MapView, the MapView has to have been Drawn for this call to have any meaning.
	/// <see cref="ReturnRelativeScale"/>
	/// <see cref="Draw"/>
	/// </summary>
	public String RelativeScale
	{
		get { return relativeScale; }
	}

	/// <summary>
	/// Extent object for the current MapView.
	/// </summary>
	public override Envelope Extent
	{
		get
		{
			return base.Extent;
		}
		set 
		{
			ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference newSR = null;
			Envelope oldExtent = null;

			if (base.Extent != null) 
			{
				oldExtent = base.Extent;
				newSR = base.Extent.SpatialReference;
			}
			
			base.Extent = value; 

			if (base.Extent != null) 
			{
				// An extent with no spatial reference of its own takes the one from the extent it
				// replaces.
				if (base.Extent.SpatialReference == null)
				{
					base.Extent.SpatialReference = newSR; 
				}
				
				if (oldExtent != null)
				{  
					// Scale is only recomputed when an earlier extent existed and the size
					// changed. The first assignment, and a pan that keeps width and height, leave
					// scale as it was. A change in height alone recomputes the same width-based
					// value and raises no event.
					if ((base.Extent.Width != oldExtent.Width) || (base.Extent.Height != oldExtent.Height))
					{
						double oldScale = scale;
						// Scale is map units per image pixel: an extent 10000 units wide drawn
						// into a 500 px image gives 20.
						scale = ((double) base.Extent.Width/(double)ImageDescriptor.Width);
						if (scale != oldScale) 
						{
							OnScaleChanged(new ScaleChangedEventArgs(scale));
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Layers collection for the current MapView.
	/// </summary>
	public LayerCollection Layers
	{ 
		get { 
			return layers; 
		}
		set {
			layers = value;
			// The value must not be null: it is dereferenced to bind the collection to this view.
			layers.MapView = this;
		}
	}

	/// <summary>
	/// The Full Extent for all the Layer in the current MapView.
	/// </summary>
	public Envelope FullExtent
	{
		get
		{
			
			Envelope env = layers.FullExtent;
			if (env != null) 
			{
				// The returned envelope is stamped with the service spatial reference rather than
				// the layers' own.
				env.SpatialReference = MapService.ServiceSpatialReference;
			}
					
			return env; 
		}
	}

	/// <summary>
	/// Spatial Reference used by the current MapService.
	/// </summary>
	public ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference SpatialReference
	{
		get { return spatialReference; }
		set { spatialReference = value; }
	}
	
	/// <summary>
	/// This API should be used to Draw the current MapView.
	/// </summary>
	/// <param name="newSpatialReference"></param>
	/// <returns></returns>
	public override CartoImage Draw(ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference newSpatialReference)
	{
		MapView anonymousSurface = this;
		// A null spatial reference means the view's own SpatialReference is used for the request.
		if (newSpatialReference == null) 
		{
			newSpatialReference = this.SpatialReference;
		}

		// The marshaler sends the request and fills this view, including Image, through the ref
		// argument. The third argument always asks for the map to be drawn here.
		ImageMarshaler imgMarshaler = new ImageMarshaler(MapService.Connection, newSpatialReference, true,refreshLegend);
		imgMarshaler.Marshal(ref anonymousSurface);
		OnDraw(new EventArgs()); // perform image processing here ....
		
		if(refreshLegend && legend!=null){
			legend.OnDraw(new EventArgs());
		}
		
		// Once the request has been sent, every feature layer's renderer has its changed state
		// cleared, including layers nested in groups.
		LayerCollection layers = this.layers.GetAllNestedNonGroupLayers(); 
		for (int i = 0; i < layers.Count; ++i) 
		{
			FeatureLayer layer = layers[i] as FeatureLayer; 
			if (layer != null && layer.Renderer != null)
				layer.Renderer.ResetChangedState();
			
		}

		return Image;
	}

	/// <summary>
	/// Same as the other Draw, but it uses the view's SpatialReference and lets the caller choose
	/// through drawMap whether the map is drawn.
	/// </summary>
	public CartoImage Draw(bool drawMap)
	{
		MapView anonymousSurface = this;
		ImageMarshaler imgMarshaler = new ImageMarshaler(MapService.Connection, SpatialReference, drawMap, refreshLegend);
		imgMarshaler.Marshal(ref anonymousSurface);
		OnDraw(new EventArgs()); // perform image processing here ....
		
		if(refreshLegend && legend!=null){
			legend.OnDraw(new EventArgs());
		}
		
		LayerCollection layers = this.layers.GetAllNestedNonGroupLayers(); 
		for (int i = 0; i < layers.Count; ++i) 
		{
			FeatureLayer layer = layers[i] as FeatureLayer; 
			if (layer != null && layer.Renderer != null)
				layer.Renderer.ResetChangedState();
			
		}

		return Image;
	}

	/// <summary>
	/// Returns a LayerCollection of the Selection Layers in the current MapView. This
	/// is based whether the layer renders the Selection in the current MapService.
	/// </summary>
	/// <returns></returns>
	public LayerCollection SelectionLayers()
	{
		// The result is a new collection bound to this view, and it holds only feature layers
		// flagged as selection layers at any nesting depth.
		LayerCollection selectionLayers = new LayerCollection(this);

		LayerCollection layerList = layers.GetAllNestedNonGroupLayers();
		for(int i=0;i<layerList.Count;i++)
		{
			if(layerList[i] is FeatureLayer)
			{
				FeatureLayer layer = layerList[i] as FeatureLayer;
				if(layer.IsSelectionLayer)
					selectionLayers.Add(layerList[i]);
			}
		}
		
		return selectionLayers;
	}
	
	/// <summary>
	/// Clears all Selection Layers from the current MapView.
	/// </summary>
	public void ClearSelectionLayers()
	{
		// It iterates a flattened copy, so removing from the top-level collection does not shift
		// the indices being walked.
		LayerCollection layerList = layers.GetAllNestedNonGroupLayers();
		for(int i=0;i<layerList.Count;i++)
		{
			Layer.Layer layer = layerList[i];
			if(layer is FeatureLayer)
			{
				FeatureLayer fLayer = layer as FeatureLayer;
				if(fLayer.IsSelectionLayer)
				{
					layers.Remove(layer);
				}
			}	
		}
	}
	
	/// <summary>
	/// Returns a LayerCollection of Selection Layers for given layer.
	/// </summary>
	/// <param name="flayer"></param>
	/// <returns></returns>
	public LayerCollection SelectionLayers(FeatureLayer flayer)
	{
		// A selection layer matches when its dataset is a LayerIDDataset whose LayerID equals
		// flayer.ID. The flayer argument must not be null.
		LayerCollection selectionLayers = new LayerCollection(this);
		
		LayerCollection layerList = layers.GetAllNestedNonGroupLayers();
		for(int i=0;i<layerList.Count;i++)
		{
			if(layerList[i] is FeatureLayer)
			{
				FeatureLayer layer = layerList[i] as FeatureLayer;
				if(layer.IsSelectionLayer && layer.Dataset is LayerIDDataset)
				{
					LayerIDDataset dataset = layer.Dataset as LayerIDDataset;
					if(dataset.LayerID == flayer.ID)
						selectionLayers.Add(layerList[i]);
				}
			}
		}
		
		return selectionLayers;
	}	
	
	/// <summary>
	/// Clears the Selection Layers for the given layer from the current MapView.
	/// </summary>
	/// <param name="flayer"></param>
	public void ClearSelectionLayers(FeatureLayer flayer)
	{
		// It walks only the top-level collection, backwards, so a removal does not skip the item
		// that follows.
		for (int i = layers.Count - 1; i >= 0; i--)
		{
			Layer.Layer layer = layers[i];
			if(layer is FeatureLayer)
			{
				FeatureLayer fLayer = layer as FeatureLayer;
				if(fLayer.IsSelectionLayer && fLayer.Dataset is LayerIDDataset)
				{
					LayerIDDataset dataset = fLayer.Dataset as LayerIDDataset;
					if(dataset.LayerID == flayer.ID)
						layers.Remove(layer);
				}
			}	
		}
	}

	/// <summary>
	/// Sets the relative scale.
	/// </summary>
	/// <param name="relativeScale"></param>
	internal void setRelativeScale(String relativeScale)
	{
		this.relativeScale = relativeScale;
	}
   
	public bool RefreshFeatureCount
	{
		get { return refreshFeatureCount; }
		set { refreshFeatureCount = value; }
	}

	public bool ReturnRelativeScale
	{
		get { return returnRelativeScale; }
		set { returnRelativeScale = value; }
	}

	public bool RefreshLegend
	{
		get { return refreshLegend; }
		set { refreshLegend = value; }
	}


}
}
