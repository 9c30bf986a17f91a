/*
 * Builds a table of contents for an IMS map service. GetMapContents walks the map view's layers
 * from last to first, turns each into a TocLayer through getTocLayer, and nests it under a parent
 * layer when an ArcMap service reports one. Legend symbols come from one of two places: feature
 * layers with a renderer get swatch images generated locally, while ArcMap Server layers without
 * one take PNG legend classes decoded from a GET_SERVICE_INFO response. That response is fetched
 * once and cached in axlDoc, and the parent layer id travels back to the loop through a ref
 * string. The remaining members keep the name, resource, web control and initialized flag, and
 * carry the name and resource through custom XML serialization.
 */
using ESRI.ArcGIS.ADF.Web.DataSources;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI.HtmlControls;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
    /// <summary>
    /// Defines a class that provides the ability to generate a table of contents (TOC) for dynamic map services.
    /// </summary>
    [Serializable]
    public class MapTocFunctionality : IMapTocFunctionality, IGISFunctionality, IXmlSerializable
    {
        /// <summary>
        /// Cached GET_SERVICE_INFO response for ArcMap Server services, filled lazily by
        /// GetMapContents and read by GetArcMapTocImage. Being NonSerialized, it starts out null
        /// again after binary deserialization, so the next GetMapContents call fetches it anew.
        /// </summary>
        [NonSerialized]
        XmlDocument axlDoc;

        /// <summary>
        /// Expected to hold a MapResource: GetMapView and GetMapFunctionality cast it with as and
        /// dereference the result.
        /// </summary>
        [XmlIgnore]
        IGISResource resource;
        /// <summary>
        /// Optional control whose BackColor, when set, becomes the background of generated
        /// swatches; it is not carried through binary serialization.
        /// </summary>
        [NonSerialized]
        private WebControl webControl;
        /// <summary>
        /// Set by Initialize and cleared by Dispose; nothing else in this class reads it apart from
        /// the Initialized property.
        /// </summary>
        bool initialized;
        /// <summary>
        /// Starts as an empty string, but ReadXml can set it to null when the Name attribute is
        /// absent, and WriteXml then leaves that attribute out.
        /// </summary>
        string name = string.Empty; 

        /// <summary>
        /// Default constructor of the MapTocFunctionality class.
        /// </summary>
        public MapTocFunctionality() { }

        /// <summary>
        /// Initializes a new instance of the MapTocFunctionality class.
        /// </summary>
        /// <param name="name">Name of the MapTocFunctionality.</param>
        /// <param name="resource">The MapResource object as one parameter of the MapTocFunctionality constructor function.</param>
        public MapTocFunctionality(string name, MapResource resource)
        {
            // The MapResource is stored under its IGISResource interface type; later lookups cast
            // it back with as.
            this.name = name;
            this.resource = resource;
        }

        /// <summary>
        /// Destructor for MapTocFunctionality class.
        /// </summary>
        ~MapTocFunctionality()
        {
            // Finalization only drops the cached response document; there are no other unmanaged
            // resources to release.
            axlDoc = null;
        }

        /// <summary>
        /// Returns MapFunctionality object or null.
        /// </summary>
        /// <param name="name">Name of MapFunctionality object.</param>
        /// <returns></returns>
        MapFunctionality GetMapFunctionality(string name)
        {
            // Requires the resource to be a MapResource, because the result of the as cast is used
            // right away without a null check.
            MapResource resource = this.resource as MapResource;
            // The as cast yields null when the named functionality exists but is not a
            // MapFunctionality.
            MapFunctionality functionality = resource.Functionalities.Find(name) as MapFunctionality;
            return functionality;
        }

        /// <summary>
        /// Returns a MapView for the specified name.  
        /// </summary>
        /// <remarks>This is a helper method that gets the specified MapFunctionality.MapView or the resource's MapView if no name is specified.</remarks>
        /// <param name="name">Name of the MapFunctionality object. If name is null, the resource's MapView is returned.</param>
        /// <returns></returns>
        ESRI.ArcGIS.ADF.IMS.Carto.MapView GetMapView(string name)
        {
            // Without a resource there is no map to describe, so GetMapContents sees null and
            // returns null in turn.
            if (this.resource == null)
            {
                return null;
            }
            MapResource resource = this.resource as MapResource;
            // Only null selects the resource-level view; an empty string is not null and goes to
            // the named lookup, which then most likely finds nothing.
            if (name == null)
            {
                return resource.MapView;
            }
            else
            {
                // A name that matches nothing, or matches a functionality of another type, gives a
                // null MapView and so a null table of contents.
                MapFunctionality functionality = resource.Functionalities.Find(name) as MapFunctionality;
                if (functionality != null)
                    return functionality.MapView;
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns an array of TocDataFrame objects containing data for every TocLayer visible in the current extent and TDT and non-TDT layers.
        /// </summary>
        /// <param name="mapFunctionalityName">Name of the MapFunctionality object</param>
        /// <param name="format">WebImageFormat (default PNG24) for rendering of swatches (TOC symbols)</param>
        /// <param name="useMimeData">Indicates whether to use image streams returned from server or getting them from the cache. In the TOC control, this property should always be set to true.</param>
        /// <param name="showAllDataFrames"></param>
        /// <returns></returns>
        public TocDataFrame[] GetMapContents(string mapFunctionalityName, ESRI.ArcGIS.ADF.Web.WebImageFormat format, bool useMimeData, bool showAllDataFrames)
        {
            // The functionality name chooses which MapView to read; passing null uses the
            // resource's own view.
            ESRI.ArcGIS.ADF.IMS.Carto.MapView mapView = this.GetMapView(mapFunctionalityName);
            // A missing resource or an unknown functionality name makes the whole result null
            // rather than an empty array.
            if (mapView == null) return null;

            // Swatches are rendered at 10 by 10 pixels and are tied to the current HTTP session,
            // which the generator receives as its third argument.
            ESRI.ArcGIS.ADF.IMS.Display.Swatch.SwatchGenerator swatchGenerator = new ESRI.ArcGIS.ADF.IMS.Display.Swatch.SwatchGenerator(10, 10, ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession);

            // Color.Empty means the control has no explicit background, in which case the
            // generator keeps its own default.
            if (this.WebControl != null && this.WebControl.BackColor != System.Drawing.Color.Empty)
            {
                swatchGenerator.BackColor = this.WebControl.BackColor;
            }

            // Every layer of the view is gathered into this single frame, named after the view's
            // data frame.
            TocDataFrame dataFrame = new TocDataFrame(mapView.DataFrameName);
            // cnt is the last valid index. The loop runs from it down to 0, so for three layers
            // the order is 2, 1, 0, and the frame receives the last layer first.
            int cnt = mapView.Layers.Count - 1;
            ESRI.ArcGIS.ADF.IMS.Carto.Layer.Layer l = null;
            TocLayer tl = null;
            // Declared once, outside the loop, and handed to getTocLayer by reference. Only
            // GetArcMapTocImage clears it and sets it, from the parentlayerid attribute of the
            // matching LAYERINFO.
            string parentLayerId = string.Empty;
            for (int i = cnt; i >= 0; i--)
            {
                l = mapView.Layers[i];
                // The service info is fetched at most once for each instance. The check sits
                // inside the loop so that no request is sent for views with no layers or for other
                // service types.
                if (mapView.MapService.Type == ESRI.ArcGIS.ADF.IMS.ServiceType.ArcMapServer && axlDoc == null)
                    axlDoc = getArcMapServerServiceInfo(mapView);
                // A null result means the layer is an acetate layer, which gets no entry in the
                // table of contents.
                tl = getTocLayer(l, mapView, swatchGenerator, ref parentLayerId);

                if (tl != null)
                {
                    // An empty parent id places the layer at the top level of the frame.
                    if (String.IsNullOrEmpty(parentLayerId))
                    {
                        dataFrame.Add(tl);
                    }
                    else
                    {
                        // Layers are visited from last to first, so a parent is only found if it
                        // was added in an earlier iteration; otherwise the layer falls back to the
                        // top level.
                        TocLayer newParentLayer = GetTocLayer(dataFrame, parentLayerId);
                        if (newParentLayer != null)
                        {
                            newParentLayer.AddTocLayer(tl);
                        }
                        else
                        {
                            dataFrame.Add(tl);
                        }
                    }
                }

            }
            // The result always holds exactly one data frame, whatever was asked for through
            // showAllDataFrames.
            TocDataFrame[] ret = new TocDataFrame[1];
            ret[0] = dataFrame;
            return ret;
        }

        /// <summary>
        /// The search is depth first. It first asks the frame for a direct match, then descends
        /// through each top-level layer in order, and the first hit wins.
        /// </summary>
        private TocLayer GetTocLayer(TocDataFrame tocDF, object parentLayerId)
        {
            if ((tocDF != null))
            {
                // FindTocLayer on the frame handles the top-level case, so the recursive walk
                // below only runs when that finds nothing.
                TocLayer tlReturn = tocDF.FindTocLayer(parentLayerId);
                if (tlReturn != null)
                    return tlReturn;

                // An empty frame skips the loop and gives null, which makes the caller add the
                // layer at the top level.
                if (tocDF.Count > 0)
                {
                    for (int i = 0; i < tocDF.Count; i++)
                    {
                        tlReturn = GetTocLayerRecursive(tocDF[i], parentLayerId);
                        if (tlReturn != null)
                        {
                            return tlReturn;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Checks tl's own lookup first, then recurses into each child by index. An id that appears
        /// at more than one depth resolves to the first match in that order.
        /// </summary>
        private TocLayer GetTocLayerRecursive(TocLayer tl, object parentLayerId)
        {
            // The node's own lookup is tried before any descent, so a match one level down wins
            // over a deeper one.
            TocLayer theTocLayer = tl.FindTocLayer(parentLayerId);
            if (theTocLayer != null)
                return theTocLayer;


            // Leaf layers have TocLayerCount 0, so the loop does not run and the recursion ends
            // here with null.
            for (int i = 0; i < tl.TocLayerCount; i++)
            {
                theTocLayer = GetTocLayerRecursive(tl.GetTocLayer(i), parentLayerId);
                if (theTocLayer != null)
                {
                    return theTocLayer;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds the request &lt;ARCXML version="1.1"&gt;&lt;REQUEST&gt;&lt;GET_SERVICE_INFO
        /// fields="false" envelope="false" relativescale="true" toc="true"
        /// toctype="png8"/&gt;&lt;/REQUEST&gt;&lt;/ARCXML&gt;, sends it over the service connection
        /// and parses the reply.
        /// </summary>
        private System.Xml.XmlDocument getArcMapServerServiceInfo(ESRI.ArcGIS.ADF.IMS.Carto.MapView mapView)
        {
            System.Xml.XmlDocument querydoc = new XmlDocument();
            XmlDeclaration decl = querydoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            querydoc.AppendChild(decl);
            XmlElement arcxml = querydoc.CreateElement("ARCXML");
            arcxml.SetAttribute("version", "1.1");
            XmlElement request = querydoc.CreateElement("REQUEST");
            XmlElement getService = querydoc.CreateElement("GET_SERVICE_INFO");
            // Field lists and the extent envelope are turned off, because only layer info and
            // legend (TOC) classes are needed.
            getService.SetAttribute("fields", "false");
            getService.SetAttribute("envelope", "false");
            getService.SetAttribute("relativescale", "true");
            getService.SetAttribute("toc", "true");
            // png8 asks the server for legend images as PNG, which is why GetArcMapTocImage wraps
            // the decoded bytes as ImageFormat.Png.
            getService.SetAttribute("toctype", "png8");


            request.AppendChild(getService);
            arcxml.AppendChild(request);

            // The ARCXML element is added after the declaration, so OuterXml serializes the
            // declaration first.
            querydoc.AppendChild(arcxml);

           
            string resdoc = mapView.MapService.Connection.Send(querydoc.OuterXml);
            XmlDocument resDoc = new XmlDocument();
            // A null XmlResolver stops the parser from resolving external DTDs or entities named
            // in the server's reply.
            resDoc.XmlResolver = null;
            // LoadXml throws XmlException on a malformed reply. This method does not catch it, so
            // the exception reaches GetMapContents' caller.
            resDoc.LoadXml(resdoc);

            return resDoc;
        }

        /// <summary>
        /// Maps one IMS layer, and for group layers its whole subtree, onto a TocLayer.
        /// parentLayerId is shared by reference across the recursion, so after a group returns it
        /// holds whatever the last ArcMap lookup inside that group left there.
        /// </summary>
        private TocLayer getTocLayer(ESRI.ArcGIS.ADF.IMS.Carto.Layer.Layer layer, ESRI.ArcGIS.ADF.IMS.Carto.MapView mapView, ESRI.ArcGIS.ADF.IMS.Display.Swatch.SwatchGenerator swatchGenerator, ref string parentLayerId)
        {
            // Acetate layers get no entry; returning null makes both GetMapContents and the group
            // recursion skip them.
            if (layer is ESRI.ArcGIS.ADF.IMS.Carto.Layer.AcetateLayer)
            {
                return null;
            }

            TocLayer tocLayer = new TocLayer();

            tocLayer.LayerName = layer.Name;
            tocLayer.Name = layer.Name;
            tocLayer.ID = layer.ID;

            // NaN marks an unset scale. double.TryParse sets its out value to 0 when parsing
            // fails, so a text such as "1:abc" gives 0 rather than NaN.
            double minScale = Double.NaN;
            double maxScale = Double.NaN;
            if (!string.IsNullOrEmpty(layer.MinScale))
            {
                // Strips the ratio prefix, so "1:24000" becomes "24000" and parses to 24000.
                string s = layer.MinScale.Replace("1:", "");
                double.TryParse(s, out minScale);
            }
            if (!string.IsNullOrEmpty(layer.MaxScale))
            {
                string s = layer.MaxScale.Replace("1:", "");
                double.TryParse(s, out maxScale);
            }

            // The denominator parsed from MinScale goes into MaximumScale, and the one from
            // MaxScale into MinimumScale. GetArcMapTocImage follows the same crossing for the
            // minscale and maxscale attributes.
            tocLayer.MaximumScale = minScale;
            tocLayer.MinimumScale = maxScale;

            tocLayer.Visible = layer.Visible;

            // Group layers get no symbols of their own; they only hold child entries built by the
            // recursive call.
            if (layer is ESRI.ArcGIS.ADF.IMS.Carto.Layer.GroupLayer)
            {
                ESRI.ArcGIS.ADF.IMS.Carto.Layer.GroupLayer groupLayer = layer as ESRI.ArcGIS.ADF.IMS.Carto.Layer.GroupLayer;
                for (int i = 0; i < groupLayer.Layers.Count; i++)
                {
                    // Acetate children come back null and are left out; any other child is
                    // attached in source order.
                    TocLayer childTocLayer = getTocLayer(groupLayer.Layers[i], mapView, swatchGenerator, ref parentLayerId);
                    if (childTocLayer != null)
                        tocLayer.AddTocLayer(childTocLayer);
                }
            }
            else if (layer is ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer)
            {
                ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer featureLayer = layer as ESRI.ArcGIS.ADF.IMS.Carto.Layer.FeatureLayer;
                if (featureLayer.Renderer != null)
                {

                    // The key joins the view ID and the layer ID, so map view "map1" and layer "3"
                    // give "map1-3".
                    ESRI.ArcGIS.ADF.Web.Display.Swatch.SwatchCollection swatches = swatchGenerator.Generate(featureLayer.Renderer, mapView.ID + "-" + featureLayer.ID, featureLayer.MinScale, featureLayer.MaxScale);
                    if (swatches != null)
                    {
                        // All swatches of one renderer go into a single symbol group. Each swatch
                        // label serves as both the name and the description of its symbol.
                        TocSymbolGroup tocSymbolGroup = new TocSymbolGroup();
                        for (int i = 0; i < swatches.Count; i++)
                        {
                            TocSymbol tocSymbol = new TocSymbol(swatches[i].Label, swatches[i].Label, swatches[i].Image);
                            tocSymbolGroup.Add(tocSymbol);
                        }
                        tocLayer.AddTocSymbolGroup(tocSymbolGroup);
                    }

                }
                else
                {
                    // Without a renderer, only ArcMap Server services can supply legend images,
                    // through the cached service info. On other services the layer gets no
                    // symbols.
                    if (mapView.MapService.Type == ESRI.ArcGIS.ADF.IMS.ServiceType.ArcMapServer)
                        GetArcMapTocImage(mapView, ref tocLayer, ref parentLayerId);
                }
            }
            else if (layer is ESRI.ArcGIS.ADF.IMS.Carto.Layer.ImageLayer)
            {
                // Image layers can only get legend entries from ArcMap service info; on other
                // service types they appear without symbols.
                if (mapView.MapService.Type == ESRI.ArcGIS.ADF.IMS.ServiceType.ArcMapServer)
                    GetArcMapTocImage(mapView, ref tocLayer, ref parentLayerId);
            }
            // Layers that are neither group, feature nor image layers still get a name, ID, scales
            // and visibility, but no symbols.
            return tocLayer;
        }

        /// <summary>
        /// Finds the LAYERINFO element whose id equals tocLayer.ID. It then overwrites the layer's
        /// name, visibility and scales from it, adds one symbol group for each TOCGROUP, and
        /// reports the parentlayerid attribute back through parentLayerId.
        /// </summary>
        private void GetArcMapTocImage(ESRI.ArcGIS.ADF.IMS.Carto.MapView mapView, ref TocLayer tocLayer, ref string parentLayerId)
        {
            // Cleared first, so that a layer with no matching LAYERINFO, or no parentlayerid
            // attribute, ends up at the top level of the frame.
            parentLayerId = string.Empty;

            try
            {
                if (axlDoc == null)
                {
                    getArcMapServerServiceInfo(mapView);
                }

                double maxScale = Double.NaN;
                double minScale = Double.NaN;
                string layerName = string.Empty;
                string layerId = string.Empty;
                string layerVisible = string.Empty;
                string layerMinScale = string.Empty;
                string layerMaxScale = string.Empty;

                // For ArcMap services GetMapContents fills axlDoc before it calls getTocLayer.
                // GetElementsByTagName finds LAYERINFO elements at any depth below the root.
                System.Xml.XmlNodeList xnl = axlDoc.DocumentElement.GetElementsByTagName("LAYERINFO");
                if (xnl != null && xnl.Count > 0)
                {
                    string label = string.Empty;
                    string desc = string.Empty;
                    string base64;
                    foreach (System.Xml.XmlNode aLayerInfo in xnl)
                    {
                        // GetNamedItem returns null for a missing attribute, so a LAYERINFO with
                        // no id ends the whole method through the catch below.
                        layerId = aLayerInfo.Attributes.GetNamedItem("id").Value;

                        // IDs are compared as strings against the ID taken from the IMS layer in
                        // getTocLayer.
                        if (tocLayer.ID.Equals(layerId))
                        {
                            // The parent id is read even when the LAYERINFO has no children, so
                            // placement still works for entries without legend data.
                            System.Xml.XmlNode parentLayerIdNode = aLayerInfo.Attributes.GetNamedItem("parentlayerid");
                            if (parentLayerIdNode != null)
                            {
                                parentLayerId = parentLayerIdNode.Value;
                            }

                            // Without child nodes the entry carries no legend, and the layer keeps
                            // the name and scales set in getTocLayer.
                            if (aLayerInfo.HasChildNodes)
                            {
                                layerName = aLayerInfo.Attributes.GetNamedItem("name").Value;
                                layerVisible = aLayerInfo.Attributes.GetNamedItem("visible").Value;

                                System.Xml.XmlNode minScaleNode = aLayerInfo.Attributes.GetNamedItem("minscale");
                                if (minScaleNode != null)
                                {
                                    layerMinScale = minScaleNode.Value;
                                    string s = layerMinScale.Replace("1:", "");
                                    // The minscale attribute goes into maxScale, and so into
                                    // MaximumScale, the same crossing that getTocLayer uses. When
                                    // the attribute is missing, the value stays NaN.
                                    double.TryParse(s, out maxScale);
                                }
                                System.Xml.XmlNode maxScaleNode = aLayerInfo.Attributes.GetNamedItem("maxscale");
                                if (maxScaleNode != null)
                                {
                                    layerMaxScale = maxScaleNode.Value;
                                    string s = layerMaxScale.Replace("1:", "");
                                    double.TryParse(s, out minScale);
                                }

                                tocLayer.LayerName = layerName;
                                tocLayer.Name = layerName;
                                tocLayer.ID = layerId;
                                // Any casing of "true" counts as visible, and every other value
                                // counts as hidden.
                                tocLayer.Visible = (layerVisible.ToLower().Equals("true") ? true : false);
                                tocLayer.MinimumScale = minScale;
                                tocLayer.MaximumScale = maxScale;


                                System.Xml.XmlNodeList childNodes = aLayerInfo.ChildNodes;
                                foreach (System.Xml.XmlNode childNode in childNodes)
                                {

                                    if (childNode.Name.Equals("FCLASS"))
                                    {
                                        string fcType = childNode.Attributes.GetNamedItem("type").Value;
                                    }

                                    // classNumber starts at 0 for each TOC element and keeps
                                    // counting across all of its TOCGROUPs. Symbol IDs are
                                    // therefore unique within one layer: a heading and two classes
                                    // take 0, 1 and 2, and the next group starts at 3.
                                    if (childNode.Name.Equals("TOC"))
                                    {
                                        int classNumber = 0;
                                        System.Xml.XmlNodeList tocNodes = childNode.ChildNodes;
                                        foreach (System.Xml.XmlNode tocNode in tocNodes)
                                        {
                                            if (tocNode.Name.Equals("TOCGROUP"))
                                            {
                                                TocSymbolGroup group = new TocSymbolGroup();
                                                // The symbol group takes the layer's name.
                                                // The TOCGROUP heading, if any, is added as a first
                                                // symbol with no image.
                                                group.Heading = layerName;

                                                string heading = string.Empty;
                                                System.Xml.XmlNode headingNode = tocNode.Attributes.GetNamedItem("heading");
                                                if (headingNode != null)
                                                {
                                                    heading = headingNode.Value;
                                                }
                                                // The heading becomes a symbol without an image. It
                                                // uses a class number like a real class, so later
                                                // IDs move up by one.
                                                if (!string.IsNullOrEmpty(heading))
                                                {
                                                    TocSymbol groupHeader = new TocSymbol(heading, heading, null);

                                                    groupHeader.ID = classNumber.ToString();
                                                    group.Add(groupHeader);

                                                    classNumber++;
                                                }

                                                System.Xml.XmlNodeList classNodes = tocNode.ChildNodes;
                                                foreach (System.Xml.XmlNode classNode in classNodes)
                                                {
                                                    if (classNode.Name.Equals("TOCCLASS"))
                                                    {
                                                        label = classNode.Attributes.GetNamedItem("label").Value;
                                                        desc = classNode.Attributes.GetNamedItem("description").Value;
                                                        // Angle brackets are removed from the label only;
                                                        // the description keeps them.
                                                        label = label.Replace("<", "");
                                                        label = label.Replace(">", "");

                                                        base64 = classNode.InnerText;
                                                        // A TOCCLASS whose text is not valid base64 throws
                                                        // FormatException. The catch then ends the method,
                                                        // and the groups added before that point stay on the
                                                        // layer.
                                                        byte[] imageData = System.Convert.FromBase64String(base64);
                                                        // The server was asked for png8 legend images, so
                                                        // the bytes are labelled as PNG.
                                                        MimeData md = new MimeData(imageData, System.Drawing.Imaging.ImageFormat.Png);
                                                        CartoImage cImage = new CartoImage(md);

                                                        TocSymbol symbol = new TocSymbol(label, desc, cImage);
                                                        symbol.ID = classNumber.ToString();
                                                        symbol.Label = label;
                                                        group.Add(symbol);

                                                        classNumber++;
                                                    }
                                                }
                                                // Each TOCGROUP becomes its own symbol group, and
                                                // all of them carry the layer's name as their
                                                // heading.
                                                tocLayer.AddTocSymbolGroup(group);
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same legend extraction as the other overload, but sends its own
        /// GET_SERVICE_INFO request over the given connection instead of using the cached axlDoc.
        /// It reports no parent layer id.
        /// </summary>
        private void GetArcMapTocImage(ESRI.ArcGIS.ADF.Connection.IMS.IMSServerConnection Connection, ref TocLayer tocLayer)
        {
            // Get the ArcMap TOC class info for our legends.
            try
            {
                System.Xml.XmlDocument querydoc = new XmlDocument();
                XmlDeclaration decl = querydoc.CreateXmlDeclaration("1.0", "UTF-8", null);
                querydoc.AppendChild(decl);
                XmlElement arcxml = querydoc.CreateElement("ARCXML");
                arcxml.SetAttribute("version", "1.1");
                XmlElement request = querydoc.CreateElement("REQUEST");
                XmlElement getService = querydoc.CreateElement("GET_SERVICE_INFO");
                // The request is identical to the one built by getArcMapServerServiceInfo.
                getService.SetAttribute("fields", "false");
                getService.SetAttribute("envelope", "false");
                getService.SetAttribute("relativescale", "true");
                getService.SetAttribute("toc", "true");
                getService.SetAttribute("toctype", "png8");


                request.AppendChild(getService);
                arcxml.AppendChild(request);

                querydoc.AppendChild(arcxml);
                string resdoc = Connection.Send(querydoc.OuterXml);
                XmlDocument resDoc = new XmlDocument();
                resDoc.XmlResolver = null;
                // Here a malformed reply or a failed Send lands in the empty catch, which leaves
                // tocLayer as it was, instead of reaching the caller.
                resDoc.LoadXml(resdoc);


                double maxScale = Double.NaN;
                double minScale = Double.NaN;
                string layerName = string.Empty;
                string layerType = string.Empty;
                string layerId = string.Empty;
                string layerVisible = string.Empty;
                string layerMinScale = string.Empty;
                string layerMaxScale = string.Empty;

                System.Xml.XmlNodeList xnl = resDoc.DocumentElement.GetElementsByTagName("LAYERINFO");
                if (xnl != null && xnl.Count > 0)
                {
                    string label = string.Empty;
                    string desc = string.Empty;
                    string base64;
                    foreach (System.Xml.XmlNode aLayerInfo in xnl)
                    {
                        // These four attributes are read for every LAYERINFO before the id is
                        // checked. A missing attribute on any entry, matching or not, ends the
                        // method through the catch.
                        layerName = aLayerInfo.Attributes.GetNamedItem("name").Value;
                        layerType = aLayerInfo.Attributes.GetNamedItem("type").Value;
                        layerId = aLayerInfo.Attributes.GetNamedItem("id").Value;
                        layerVisible = aLayerInfo.Attributes.GetNamedItem("visible").Value;

                        System.Xml.XmlNode minScaleNode = null;
                        System.Xml.XmlNode maxScaleNode = null;


                        // Entries without child nodes are ignored even when the id matches, so the
                        // layer keeps its earlier properties.
                        if (aLayerInfo.HasChildNodes && tocLayer.ID.Equals(layerId))
                        {
                            minScaleNode = aLayerInfo.Attributes.GetNamedItem("minscale");
                            if (minScaleNode != null)
                            {
                                layerMinScale = minScaleNode.Value;
                                string s = layerMinScale.Replace("1:", "");
                                // As in the other overload, minscale feeds MaximumScale and
                                // maxscale feeds MinimumScale.
                                double.TryParse(s, out maxScale);
                            }
                            maxScaleNode = aLayerInfo.Attributes.GetNamedItem("maxscale");
                            if (maxScaleNode != null)
                            {
                                layerMaxScale = maxScaleNode.Value;
                                string s = layerMaxScale.Replace("1:", "");
                                double.TryParse(s, out minScale);
                            }

                            tocLayer.LayerName = layerName;
                            tocLayer.Name = layerName;
                            tocLayer.ID = layerId;
                            tocLayer.Visible = (layerVisible.ToLower().Equals("true") ? true : false);
                            tocLayer.MinimumScale = minScale;
                            tocLayer.MaximumScale = maxScale;


                            System.Xml.XmlNodeList childNodes = aLayerInfo.ChildNodes;
                            foreach (System.Xml.XmlNode childNode in childNodes)
                            {

                                if (childNode.Name.Equals("FCLASS"))
                                {
                                    string fcType = childNode.Attributes.GetNamedItem("type").Value;
                                }

                                if (childNode.Name.Equals("TOC"))
                                {
                                    // Class numbering is the same as in the cached overload: it is
                                    // shared across all TOCGROUPs of one TOC and starts at 0.
                                    int classNumber = 0;
                                    System.Xml.XmlNodeList tocNodes = childNode.ChildNodes;
                                    foreach (System.Xml.XmlNode tocNode in tocNodes)
                                    {
                                        if (tocNode.Name.Equals("TOCGROUP"))
                                        {
                                            TocSymbolGroup group = new TocSymbolGroup();
                                            group.Heading = layerName;

                                            string heading = string.Empty;
                                            // Despite the variable name, this reads the TOCGROUP's
                                            // heading attribute.
                                            System.Xml.XmlNode parentLayerIdNode = tocNode.Attributes.GetNamedItem("heading");
                                            if (parentLayerIdNode != null)
                                            {
                                                heading = parentLayerIdNode.Value;
                                            }
                                            if (!string.IsNullOrEmpty(heading))
                                            {
                                                TocSymbol groupHeader = new TocSymbol(heading, heading, null);

                                                groupHeader.ID = classNumber.ToString();
                                                group.Add(groupHeader);

                                                classNumber++;
                                            }

                                            System.Xml.XmlNodeList classNodes = tocNode.ChildNodes;
                                            foreach (System.Xml.XmlNode classNode in classNodes)
                                            {
                                                if (classNode.Name.Equals("TOCCLASS"))
                                                {
                                                    label = classNode.Attributes.GetNamedItem("label").Value;
                                                    desc = classNode.Attributes.GetNamedItem("description").Value;
                                                    label = label.Replace("<", "");
                                                    label = label.Replace(">", "");

                                                    base64 = classNode.InnerText;
                                                    // Invalid base64 throws FormatException, which the
                                                    // catch swallows. Groups already attached stay on
                                                    // the layer.
                                                    byte[] imageData = System.Convert.FromBase64String(base64);
                                                    MimeData md = new MimeData(imageData, System.Drawing.Imaging.ImageFormat.Png);
                                                    CartoImage cImage = new CartoImage(md);

                                                    TocSymbol symbol = new TocSymbol(label, desc, cImage);
                                                    symbol.ID = classNumber.ToString();
                                                    symbol.Label = label;
                                                    group.Add(symbol);

                                                    classNumber++;
                                                }
                                            }
                                            tocLayer.AddTocSymbolGroup(group);
                                        }
                                    }
                                }

                            }



                        }
                    }


                }


            }
            catch
            {
                // Not sure what to do if no data-> eat the exception
            }
        }
        #region IGISFunctionality Members

        /// <summary>
        /// Gets or sets a web control. Provides specific support for web controls.
        /// </summary>
        public WebControl WebControl
        {
            // Read by GetMapContents to pick up a swatch background color; it may be null.
            get { return this.webControl; }
            set
            {
                this.webControl = value;
            }
        }

        /// <summary>
        /// Gets or sets the name of the functionality.
        /// </summary>
        public string Name
        {
            // The value that ReadXml and WriteXml carry in the Name attribute.
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets or sets the specified IGISResource object.
        /// </summary>
        public IGISResource Resource
        {
            // Setting a resource that is not a MapResource makes the lookups that cast it with as
            // dereference null.
            get { return this.resource; }
            set { this.resource = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the class is initialized. 
        /// </summary>
        public bool Initialized
        {
            // Only Initialize and Dispose change this value; the other members do not check it.
            get { return this.initialized; }
        }

        /// <summary>
        /// Default implementation of IGISFunctionality.LoadState
        /// </summary>
        public void LoadState()
        {
        }

        /// <summary>
        /// Marks the functionality as initialized.
        /// </summary>
        public void Initialize()
        {
            // Only sets the flag. The resource and the cached service info are left as they are.
            this.initialized = true;
        }

        /// <summary>
        /// Default implementation of IGISFunctionality.SaveState
        /// </summary>
        public void SaveState()
        {
        }

        /// <summary>
        /// Marks the functionality as no longer initialized.
        /// </summary>
        public void Dispose()
        {
            // Clears only the initialized flag. The cached axlDoc and the resource stay in place,
            // so a later GetMapContents still works.
            this.initialized = false;
        }

        /// <summary>
        /// Determines if this object supports a specified functionality.
        /// </summary>
        /// <param name="operation">Functionality to check for support.</param>
        /// <returns>true if the functionality is supported by the class; otherwise, false.</returns>
        public bool Supports(string operation)
        {
            // Returns true for any operation string, including null and empty.
            return true;
        }

        #endregion

        #region IXmlSerializable Members

        /// <summary>
        /// This method is reserved and should not be used. When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the XmlSchemaProviderAttribute to the class.
        /// </summary>
        /// <returns></returns>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // No schema is given; the element layout comes only from ReadXml and WriteXml.
            return null;
        }

        /// <summary>
        /// Deserializes the MapTocFunctionality object using an XmlReader.
        /// </summary>
        /// <param name="reader">XmlReader used to deserialize.</param> 
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // GetAttribute returns null when the attribute is absent, which leaves Name null.
            this.Name = reader.GetAttribute("Name");

            // An empty element, such as one written with no Name and no Resource child, has
            // nothing inside it, so only the final Read below runs.
            if (!reader.IsEmptyElement)
            {
                // Moves from the functionality's start element to its first child, which WriteXml
                // writes as Resource when there is one.
                reader.Read();
                if (reader.Name == "Resource")
                {
                    // Any earlier resource is replaced by a fresh MapResource that reads its own
                    // content from the Resource element.
                    this.resource = new MapResource();
                    ((MapResource)this.resource).ReadXml(reader);
                }
            }

            // Advances past the current node so that the outer reader can continue with the next
            // sibling.
            reader.Read();
        }

        /// <summary>
        /// Serializes the calling MapTocFunctionality object using an XmlWriter.
        /// </summary>
        /// <param name="writer">XmlWriter used to serialize.</param>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // A null name is left out rather than written as an empty attribute. ReadXml then
            // turns the missing attribute back into null.
            if (this.Name != null)
            {
                writer.WriteAttributeString("Name", this.Name);
            }

            // A resource that does not implement IXmlSerializable is silently left out, and
            // ReadXml then leaves the resource as it was.
            IXmlSerializable serializable = this.Resource as IXmlSerializable;
            if (serializable != null)
            {
                // The wrapper element is named Resource because that is the name ReadXml checks
                // before it creates a MapResource.
                writer.WriteStartElement("Resource");
                serializable.WriteXml(writer);
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
