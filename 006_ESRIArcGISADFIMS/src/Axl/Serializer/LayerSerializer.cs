/*
 * Converts map layers to and from AXL. WriteAxl emits a full LAYER definition for a dynamic layer,
 * a LAYERDEF override when LayerDef is set, and null for a non-dynamic layer without LayerDef.
 * ReadAxl builds a feature, image or acetate layer from a service's LAYER element and marks it
 * non-dynamic. The private helpers give each written layer the visibility of its whole ancestor
 * chain and the scale range of its topmost ancestor.
 */
using System;
using System.Xml;
using ESRI.ArcGIS.ADF.IMS.Administration;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.IMS.Axl.Serializer
{
    internal class LayerSerializer
    {
        #region Private Methods
        /// <summary>
        /// A layer counts as visible only if it and every ancestor are visible, so a visible child
        /// of a hidden group yields false.
        /// </summary>
        static bool GetLayerVisibility(Layer layer)
        {
            if (layer.ParentLayer != null)
                return layer.Visible && LayerSerializer.GetLayerVisibility(layer.ParentLayer);
            return layer.Visible;
        }

        /// <summary>
        /// Walks up to the topmost ancestor and returns its MinScale; the layer's own value is used
        /// only when it has no parent. A child with "500" under a root with "1000" yields "1000".
        /// </summary>
        static string GetLayerMinScale(Layer layer)
        {
            if(layer.ParentLayer != null)
                return LayerSerializer.GetLayerMinScale(layer.ParentLayer);
            return layer.MinScale;
        }
        
        /// <summary>
        /// Same walk as GetLayerMinScale, returning the topmost ancestor's MaxScale.
        /// </summary>
        static string GetLayerMaxScale(Layer layer)
        {
            if (layer.ParentLayer != null)
                return LayerSerializer.GetLayerMaxScale(layer.ParentLayer);
            return layer.MaxScale;
        }
        #endregion
        #region Public Methods
        public static XmlElement WriteAxl(Layer layer,bool LayerDef,ESRI.ArcGIS.ADF.IMS.Administration.Environment environment)
        {
            XmlElement returnNode = null;
            // Each call creates a fresh XmlDocument, so the returned element belongs to it and
            // callers must import it into their own document.
            XmlDocument xmlDoc = new XmlDocument();
            if(layer.IsDynamic && !LayerDef)
            {
                returnNode = xmlDoc.CreateElement("LAYER");
                returnNode.SetAttribute("id",layer.ID);
                if(layer.Name != null)
                    returnNode.SetAttribute("name",layer.Name);
                bool vis = LayerSerializer.GetLayerVisibility(layer);
                string maxScale = LayerSerializer.GetLayerMaxScale(layer);
                string minScale = LayerSerializer.GetLayerMinScale(layer);
                returnNode.SetAttribute("visible", XmlConvert.ToString(vis));
                // Whether maxscale and minscale are written depends on the layer's own value being
                // non-null. The value written, however, is the one inherited from the topmost
                // ancestor.
                if (layer.MaxScale != null)
                    returnNode.SetAttribute("maxscale", maxScale);
                if (layer.MinScale != null)
                    returnNode.SetAttribute("minscale", minScale);
                if (layer is AcetateLayer)
                {
                    returnNode.SetAttribute("type", "acetate");
                    AcetateLayer aLay = (AcetateLayer)layer;
                    // Acetate elements get the layer's own image height when it draws separately,
                    // otherwise the map image height.
                    int height = aLay.DrawSeparately ? aLay.SeparateImageHeight : aLay.MapView.ImageDescriptor.Height;

                    for (int i = 0; i < aLay.AcetateElements.Count; i++)
                    {
                        XmlElement el = (XmlElement)xmlDoc.ImportNode(AcetateElementSerializer.WriteAxl(aLay.AcetateElements[i],height,environment), true);
                        returnNode.AppendChild(el);
                    }
                }
                else if (layer is FeatureLayer)
                {
                    returnNode.SetAttribute("type", "featureclass");

                    FeatureLayer fcLay = (FeatureLayer)layer;
                    if(fcLay.Dataset != null)
                    {
                        DatasetSerializer.WriteAxl(fcLay,ref returnNode);
                    }
                    // The renderer is written only when the layer's own Visible flag is set, not
                    // its inherited visibility. The filter and buffer are passed on every time.
                    if(fcLay.Renderer != null && fcLay.Visible == true){
                        returnNode.AppendChild(xmlDoc.ImportNode(RendererSerializer.WriteAxl(fcLay.Renderer),true));
                    }
                    FilterSerializer.WriteAxl(fcLay.Filter,fcLay.Buffer,ref returnNode,environment);
                }
                else if(layer is ImageLayer)
                {
                    returnNode.SetAttribute("type", "image");

                    ImageLayer iLay = (ImageLayer)layer;
                    if (iLay.Dataset != null)
                    {
                        DatasetSerializer.WriteAxl(iLay, ref returnNode);
                    }
                }
            }
            else if(LayerDef)
            {
                // A LAYERDEF carries the id and the inherited visibility for any layer. Dynamic
                // and non-feature layers get nothing more.
                returnNode = xmlDoc.CreateElement("LAYERDEF");
                returnNode.SetAttribute("id", layer.ID);

                bool vis = LayerSerializer.GetLayerVisibility(layer);
                returnNode.SetAttribute("visible", XmlConvert.ToString(vis));
                // only for features that are not set as dynamic
                if(!layer.IsDynamic && layer is FeatureLayer)
                {
                    FeatureLayer fl = (FeatureLayer)layer;
                    FilterSerializer.WriteAxl(fl.Filter,fl.Buffer,ref returnNode,environment);
                    // The renderer goes back only after it differs from the service's and only for
                    // a visible layer. ReadAxl clears ServiceRendererChanged, so a freshly read
                    // renderer is not resent.
                    if(fl.Renderer != null && fl.ServiceRendererChanged == true && fl.Visible == true)
                    {
                        XmlElement rendNode = RendererSerializer.WriteAxl(fl.Renderer);
                        if(rendNode != null)
                        {
                            returnNode.AppendChild((XmlElement)xmlDoc.ImportNode(rendNode,true));
                        }
                    }
                }
            }
            return returnNode;
        }

        public static Layer ReadAxl(XmlElement axl,ServiceType serviceType,ESRI.ArcGIS.ADF.IMS.Administration.Environment environment)
        {
            Layer returnLayer = null;
            XmlElement fcNode = null;
            XmlNodeList fcNodes = null;
            string type = axl.GetAttribute("type");
            switch(type.ToLower())
            {
                case "featureclass":
                    FeatureLayer fLay = new FeatureLayer(axl.GetAttribute("id"),new ESRI.ArcGIS.ADF.IMS.Data.StaticLayerDataset());
                    // A featureclass element must contain FCLASS; without it, fcNode is null and
                    // the next line throws.
                    fcNode = (XmlElement)axl.GetElementsByTagName("FCLASS")[0];
                    string geometryType = fcNode.GetAttribute("type");
                    // "point" and "line" map to their own types. Any other value, including a
                    // missing type, becomes Polygon.
                    if(geometryType == "point")
                    {
                        fLay.Type = FeatureType.Point;
                    }
                    else if(geometryType == "line")
                    {
                        fLay.Type = FeatureType.Line;
                    }
                    else
                    {
                        fLay.Type = FeatureType.Polygon;
                    }
                    // Here only an ENVELOPE inside FCLASS sets the full extent, whereas image
                    // layers take the first ENVELOPE anywhere in the element.
                    fcNodes = fcNode.GetElementsByTagName("ENVELOPE");
                    if(fcNodes != null && fcNodes.Count > 0)
                    {
                        XmlElement elem = (XmlElement)fcNodes[0];
                        fLay.FullExtent = (ESRI.ArcGIS.ADF.IMS.Geometry.Envelope)GeometrySerializer.ReadAxl(elem,environment);
                    }
                    fLay.Dataset.setFields(AxlHelper.CreateFields(fcNode));
                    // Renderers are not read for ArcMapServer services. Otherwise, the read
                    // renderer's changed state is reset so it starts unmodified.
                    if(serviceType != ServiceType.ArcMapServer)
                    {
                        fLay.Renderer = RendererSerializer.ReadAxl(axl);
                        if(fLay.Renderer != null)
                        {
                            fLay.Renderer.ResetChangedState();
                            (fLay as FeatureLayer).ServiceRendererChanged = false;
                        }
                    }
                    returnLayer = fLay;
                    break;
                case "image":
                    ImageLayer iLay = new ImageLayer(axl.GetAttribute("id"), new ESRI.ArcGIS.ADF.IMS.Data.StaticLayerDataset());
                    fcNodes = axl.GetElementsByTagName("ENVELOPE");
                    if (fcNodes != null && fcNodes.Count > 0)
                    {
                        XmlElement elem = (XmlElement)fcNodes[0];
                        iLay.FullExtent = (ESRI.ArcGIS.ADF.IMS.Geometry.Envelope)GeometrySerializer.ReadAxl(elem,environment);
                    }
                    returnLayer = iLay;
                    break;
                case "acetate":
                    returnLayer = new AcetateLayer(axl.GetAttribute("id"));
                    break;
                default:
                    // Unknown types return null before any common attribute is read.
                    return null;
            }
            returnLayer.Name = axl.GetAttribute("name");
            // XmlConvert.ToBoolean accepts true, false, 1 or 0. It throws on a missing visible
            // attribute, which GetAttribute returns as an empty string.
            returnLayer.Visible = XmlConvert.ToBoolean(axl.GetAttribute("visible"));
            // Missing scale attributes become empty strings, not null, so WriteAxl's null checks
            // pass and write them as empty attributes.
            returnLayer.MinScale = axl.GetAttribute("minscale");
            returnLayer.MaxScale = axl.GetAttribute("maxscale");
            // Layers read from the service are non-dynamic, so WriteAxl sends them only as
            // LAYERDEF.
            returnLayer.IsDynamic = false;
            return returnLayer;
        }
        #endregion Public Methods
    }
}
