/*
 * Gathers the core map, layer, geometry and symbol types as static readonly Type fields, and adds
 * three static helpers. IsBrowsable inspects an attribute passed in as a plain object. Envelope
 * builds an extent from four coordinates. LayerCollectionWithTiledService assembles a layer
 * collection by reflection, using the stored LayerCollectionType and
 * ArcGISTiledMapServiceLayerType fields. Both builders return their results typed as object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;

namespace ESRI.ArcGIS.Client.Design.Types.Core
{
  public class PlatformTypes
  {

    /// <summary>
    /// Treats a value as browsable unless it is an EditorBrowsableAttribute whose State is Never.
    /// Null, a non-attribute object, Always and Advanced all yield true.
    /// </summary>
    public static bool IsBrowsable(object editorBrowsableAttribute)
    {
      EditorBrowsableAttribute attr = editorBrowsableAttribute as EditorBrowsableAttribute;
      return !(attr != null && attr.State == EditorBrowsableState.Never);
    }

    /// <summary>
    /// Passes the corner coordinates to the Envelope constructor in the order xmin, ymin, xmax,
    /// ymax and returns the result as object. No range or ordering check is made here.
    /// </summary>
    public static object Envelope(double xmin, double ymin, double xmax, double ymax)
    {
      Envelope env = new Envelope(xmin, ymin, xmax, ymax);
      return env;
    }

    /// <summary>
    /// Creates an empty LayerCollection and one ArcGISTiledMapServiceLayer, sets the layer's Url to
    /// the given string, adds the layer and returns the collection, which then holds that layer.
    /// </summary>
    public static object LayerCollectionWithTiledService(string url)
    {
      // An empty Type array asks GetConstructor for the public parameterless constructor, and
      // Invoke with an empty argument array calls it.
      ConstructorInfo ctor = LayerCollectionType.GetConstructor(new Type[] { });
      object layerCollection = ctor.Invoke(new object[] { });

      ctor = ArcGISTiledMapServiceLayerType.GetConstructor(new Type[] { });
      object agsTiledLayer = ctor.Invoke(new object[] { });

      // Url is looked up by name on the tiled layer type; the trailing null means no index
      // arguments.
      PropertyInfo prop = ArcGISTiledMapServiceLayerType.GetProperty("Url");
      prop.SetValue(agsTiledLayer, url, null);

      // Add is found by name and invoked with the configured tiled layer as its only argument.
      MethodInfo method = LayerCollectionType.GetMethod("Add");
      method.Invoke(layerCollection, new object[] { agsTiledLayer });

      return layerCollection;
    }

    /// <summary>
    /// These fields are set once during type initialization, before any static method runs.
    /// LayerCollectionWithTiledService reads two of them.
    /// </summary>
    public static readonly Type DependencyObjectType = typeof(DependencyObject);
    public static readonly Type UIElementType = typeof(UIElement);
    public static readonly Type FrameworkElementType = typeof(FrameworkElement);
    public static readonly Type EditorBrowsableAttributeType = typeof(EditorBrowsableAttribute);
    public static readonly Type DataBindingType = typeof(DataBinding);
    public static readonly Type TimeExtentType = typeof(TimeExtent);
    public static readonly Type MosaicRuleType = typeof(MosaicRule);
    public static readonly Type RenderingRuleType = typeof(RenderingRule);
    public static readonly Type MapType = typeof(Map);
    public static readonly Type LayerType = typeof(Layer);
    /// <summary>
    /// This field holds typeof(TiledLayer), despite its name.
    /// </summary>
    public static readonly Type TiledMapServiceLayerType = typeof(TiledLayer);
    public static readonly Type DynamicLayerType = typeof(DynamicLayer);
    public static readonly Type ArcGISDynamicMapServiceLayerType = typeof(ArcGISDynamicMapServiceLayer);
    public static readonly Type ArcGISImageServiceLayerType = typeof(ArcGISImageServiceLayer);
    public static readonly Type ArcGISTiledMapServiceLayerType = typeof(ArcGISTiledMapServiceLayer);
    public static readonly Type ElementLayerType = typeof(ElementLayer);
    public static readonly Type FeatureLayerType = typeof(FeatureLayer);
    public static readonly Type GraphicsLayerType = typeof(GraphicsLayer);
    public static readonly Type LayerCollectionType = typeof(LayerCollection);
    public static readonly Type GraphicType = typeof(Graphic);
    public static readonly Type EnvelopeType = typeof(Geometry.Envelope);
    /// <summary>
    /// Geometry.Geometry names the base geometry class inside the Geometry namespace.
    /// </summary>
    public static readonly Type GeometryType = typeof(Geometry.Geometry);
    public static readonly Type MapPointType = typeof(Geometry.MapPoint);
    public static readonly Type MultiPointType = typeof(Geometry.MultiPoint);
    public static readonly Type PointCollectionType = typeof(Geometry.PointCollection);
    public static readonly Type PolygonType = typeof(Geometry.Polygon);
    public static readonly Type PolylineType = typeof(Geometry.Polyline);
    public static readonly Type SpatialReferenceType = typeof(Geometry.SpatialReference);
    public static readonly Type CartographicLineSymbolType = typeof(CartographicLineSymbol);
    public static readonly Type FillSymbolType = typeof(FillSymbol);
    public static readonly Type LineSymbolType = typeof(LineSymbol);
    public static readonly Type MarkerSymbolType = typeof(MarkerSymbol);
    public static readonly Type PictureFillSymbolType = typeof(PictureFillSymbol);
    public static readonly Type PictureMarkerSymbolType = typeof(PictureMarkerSymbol);
    public static readonly Type SimpleFillSymbolType = typeof(SimpleFillSymbol);
    public static readonly Type SimpleLineSymbolType = typeof(SimpleLineSymbol);
    public static readonly Type SimpleMarkerSymbolType = typeof(SimpleMarkerSymbol);
    public static readonly Type SymbolType = typeof(Symbol);
    public static readonly Type TextSymbolType = typeof(TextSymbol);
  }
}
