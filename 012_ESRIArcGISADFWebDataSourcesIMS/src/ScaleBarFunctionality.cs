/*
 * Renders a scale bar image for an ArcIMS map resource by adding a temporary acetate layer holding
 * a scale bar element to the resource's map view, drawing that layer as a separate image and then
 * removing it. Draw chooses a background color that differs from the bar's colors and switches the
 * view to PNG24 output at the requested size. It uses geodesic mode when the resource's default
 * spatial reference is geographic. The map view comes either from the resource itself or from a
 * named map functionality on it. Name and resource round-trip through XML, with the resource
 * written as a nested Resource element.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI.WebControls;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;

using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;

using ESRI.ArcGIS.ADF.IMS.Geometry;
using ESRI.ArcGIS.ADF.IMS.Display.AcetateElement;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
    using IMS = ESRI.ArcGIS.ADF.IMS;

    [Serializable]
    class ScaleBarFunctionality : IScaleBarFunctionality
    {
        #region "IScaleBarFunctionality Members"

        private ImageDescriptor imageDescriptor;
        public ImageDescriptor ImageDescriptor
        {
            get { return imageDescriptor; }
            set { imageDescriptor = value; }
        }

        private ScaleBarFormat format;
        public ScaleBarFormat Format
        {
            get { return format; }
            set { format = value; }
        }

        /// <summary>
        /// Draws the scale bar for the given extent and returns the acetate layer's separate image,
        /// or null when the IMS draw throws.
        /// </summary>
        public CartoImage Draw(string mapFunctionalityName, Web.Geometry.Envelope mapExtent, int mapWidth, int mapHeight)
        {
            // The background color picked below differs from black, white, the bar color and the
            // fore color, so no part of the bar is drawn in the background color.
            List<Color> notUse = new List<Color>();
            notUse.Add(Color.Black);
            notUse.Add(Color.White);
            notUse.Add(this.format.BarColor);
            notUse.Add(this.format.ForeColor);
            Color unique = GdiUtility.GetUniqueColor(notUse);

            IMS.Carto.MapView ims_mapView = GetMapView(mapFunctionalityName);

            ims_mapView.Extent = Converter.ToIMSGeometry(mapExtent) as IMS.Geometry.Envelope;
            
            // Only the image format and back color are put back after drawing; the extent, size
            // and other descriptor settings applied here stay on the view.
            ImageFormat oldFormat = ims_mapView.ImageDescriptor.ImageFormat;
            Converter.ApplySettingsToIMSImageDescriptor(ims_mapView.ImageDescriptor, this.ImageDescriptor);
            ims_mapView.ImageDescriptor.ImageFormat = ImageFormat.PNG24;
            Color oldBackColor = ims_mapView.ImageDescriptor.BackColor;
            ims_mapView.ImageDescriptor.BackColor = unique;
            ims_mapView.ImageDescriptor.Width = mapWidth;
            ims_mapView.ImageDescriptor.Height = mapHeight;

            // A fresh GUID gives the temporary layer a name that will not clash with layers
            // already on the view.
            string acetateLayerName = System.Guid.NewGuid().ToString();
            IMS.Carto.Layer.AcetateLayer acetateLayer = new AcetateLayer(acetateLayerName);
            ims_mapView.Layers.Add(acetateLayer);

            // The scale bar is drawn into its own image sized by this functionality's
            // ImageDescriptor, independent of mapWidth and mapHeight used for the map image.
            acetateLayer.DrawSeparately = true;
            acetateLayer.SeparateImageWidth = this.ImageDescriptor.Width;
            acetateLayer.SeparateImageHeight = this.ImageDescriptor.Height;
            // Anchored in pixel units at x 0 and y equal to the separate image's height.
            IMS.Display.AcetateElement.ScaleBar scaleBar = new IMS.Display.AcetateElement.ScaleBar(new IMS.Geometry.Point(0, acetateLayer.SeparateImageHeight), AcetateUnits.Pixel);
            scaleBar.Alignment = default(Alignment);
            scaleBar.Precision = 2;
            scaleBar.MapUnits = ims_mapView.MapService.Units;
            // BarUnits values without a case here leave the scale bar's default units.
            switch (Format.BarUnits)
            {
                case ScaleBarUnits.Feet:
                    scaleBar.ScaleBarUnits = IMS.Display.AcetateElement.ScaleBarUnits.Feet;
                    break;
                case ScaleBarUnits.Kilometers:
                    scaleBar.ScaleBarUnits = IMS.Display.AcetateElement.ScaleBarUnits.Kilometers;
                    break;
                case ScaleBarUnits.Miles:
                    scaleBar.ScaleBarUnits = IMS.Display.AcetateElement.ScaleBarUnits.Miles;
                    break;
                case ScaleBarUnits.Meters:
                    scaleBar.ScaleBarUnits = IMS.Display.AcetateElement.ScaleBarUnits.Meters;
                    break;
            }
            scaleBar.Color = Format.BarColor;
            // An empty fore color falls back to black for the label font.
            Color foreColor = Format.ForeColor == Color.Empty ? Color.Black : Format.ForeColor;            
            scaleBar.Font = Converter.ToIMSFontInfo(Format.BarFont, foreColor);
            // The bar is 25 pixels shorter than the image; for example a 200 pixel wide image
            // gives a 175 pixel bar.
            scaleBar.Length = this.ImageDescriptor.Width - 25;
            scaleBar.LengthUnits = ScaleBarLengthUnits.Pixel;
            scaleBar.Antialiasing = false;
            scaleBar.Width = Format.BarHeight;
            MapResource res = GetMapResource();
            // Geodesic mode is set when the coordinate system is an ID whose code lies in the
            // geographic ranges, or when its text begins with GEOGCS; a missing or unknown
            // reference leaves the default mode.
            if (null != res.MapInformation.DefaultSpatialReference &&
                null != res.MapInformation.DefaultSpatialReference.CoordinateSystem &&
                !(res.MapInformation.DefaultSpatialReference.CoordinateSystem is Web.SpatialReference.UnknownSpatialReferenceInfo))
            {
                Web.SpatialReference.IDDefinitionSpatialReferenceInfo id =
                    res.MapInformation.DefaultSpatialReference.CoordinateSystem as Web.SpatialReference.IDDefinitionSpatialReferenceInfo;
                if (null != id && ProjectionEngineCodeRanges.IsGeographic(id.ID))
                {
                    scaleBar.Mode = ScaleBarMode.Geodesic;
                }
                else if (res.MapInformation.DefaultSpatialReference.CoordinateSystem.ToString().Trim().StartsWith("GEOGCS"))
                {
                    scaleBar.Mode = ScaleBarMode.Geodesic;
                }
            }


            acetateLayer.AcetateElements.Add(scaleBar);

            CartoImage scaleBarImage = null;
            // Any draw failure is swallowed, so the result stays null but the cleanup below still
            // runs.
            try 
            {
                ims_mapView.Draw(false);
                scaleBarImage = acetateLayer.SeparateImage;
            }
            catch (Exception)
            {
            }

            // Removing the layer and restoring the back color and format returns the shared view
            // to its earlier output settings for later draws.
            ims_mapView.Layers.Remove(acetateLayer);
            ims_mapView.ImageDescriptor.BackColor = oldBackColor;
            ims_mapView.ImageDescriptor.ImageFormat = oldFormat;

            return scaleBarImage;
        }

        /// <summary>
        /// A null name selects the resource's own MapView; otherwise the view comes from the map
        /// functionality with that name, and null is returned when the resource or the
        /// functionality is not found.
        /// </summary>
        private IMS.Carto.MapView GetMapView(string name)
        {
            MapResource res = GetMapResource();
            if (null == res)
            {
                return null;
            }

            if (null == name)
            {
                return res.MapView;
            }

            MapFunctionality fun = res.Functionalities.Find(name) as MapFunctionality;
            if (null != fun)
            {
                return fun.MapView;
            }

            return null;
        }
        /// <summary>
        /// Excluded from binary serialization, so the control must be set again after
        /// deserializing.
        /// </summary>
        [NonSerialized]
        private WebControl _webControl;
        public WebControl WebControl
        {
            get { return _webControl; }
            set { _webControl = value; }
        }
       
        #endregion



        #region "IGISFunctionality Members"
        private string name = string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlIgnore]
        private IGISResource resource;
        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; }
        }
        private bool _initialized;
        /// <summary>
        /// Set by Initialize and cleared by Dispose; LoadState and SaveState do nothing.
        /// </summary>
        public bool Initialized { get { return _initialized; } }

        public void LoadState()
        {

        }

        public void Initialize()
        {
            _initialized = true;
        }

        public void SaveState()
        {

        }

        public void Dispose()
        {
            _initialized = false;
        }

        /// <summary>
        /// Reports every operation as supported, whatever the name.
        /// </summary>
        public bool Supports(string operation)
        {
            return true;
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Reads the Name attribute, which is null when absent. For a non-empty element it steps to
        /// the first child and, if that child is Resource, builds a MapResource that reads itself.
        /// The final Read advances the reader past the current node.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("Name");

            if (!reader.IsEmptyElement)
            {
                reader.Read();
                if (reader.Name == "Resource")
                {
                    resource = new MapResource();
                    (resource as MapResource).ReadXml(reader);                    
                }
            }
            reader.Read();
        }

        /// <summary>
        /// The Name attribute is omitted when Name is null, and the Resource element is written
        /// only when the resource implements IXmlSerializable.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            if (Name != null)
                writer.WriteAttributeString("Name", Name);

            IXmlSerializable ser = Resource as IXmlSerializable;
            if (ser != null)
            {
                writer.WriteStartElement("Resource");
                ser.WriteXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
        #endregion

        public ScaleBarFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
        }

        /// <summary>
        /// Returns null both when no resource is set and when the resource is not a MapResource.
        /// </summary>
        private MapResource GetMapResource()
        {
            if (null == this.resource)
            {
                return null;
            }
            MapResource res = this.resource as MapResource;

            return res;
        }

        /// <summary>
        /// Looks up a map functionality by name on the map resource, returning null when there is
        /// no map resource or no functionality of that type under the name.
        /// </summary>
        private MapFunctionality GetMapFunctionality(string mapFunctionalityName)
        {
            MapResource res = GetMapResource();
            if (null == res)
            {
                return null;
            }
            MapFunctionality mapFunctionality = res.Functionalities.Find(mapFunctionalityName) as MapFunctionality;
            return mapFunctionality;
        }
    }
}
