using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Mapping;
using ESRI.ArcGISExplorer.Data;
using Button = ESRI.ArcGIS.Desktop.Framework.Button;
using View = ESRI.ArcGISExplorer.Mapping.View;

namespace ExplorerCore
{
   internal class ResourcesPage : PropertyPage
    {
        private ResourcesPageControl _control;
       protected override Control OnCreateControl()
       {
           _control = new ResourcesPageControl();
           return _control;
       }
    }
}
namespace ExplorerCore
{
   internal class FlightPage : PropertyPage
    {
        private FlightPageControl _control;
        protected override Control OnCreateControl()
        {
            _control = new FlightPageControl(this);
            return _control;
        }

        protected override void OnUpdateObjects()
        {
            _control.UpdateObjects();
        }
    }
}
namespace ExplorerCore
{
    internal class ItemPropertiesButton : Button
    {
        private NotePropertyPageForm _notePropertyForm;
        private ViewPropertyPageForm _viewPropertyForm;
        private LinkPropertyPageForm _linkPropertyForm;
        private GeoRSSLayerPropertyPageForm _geoRSSLayerPropertyForm;

        protected override void OnClick()
        {
            MapItem mapItem = AppCore.Current.SelectedItems.GetFirst();
            if (mapItem is Folder || mapItem is View)
            {
                _viewPropertyForm = new ViewPropertyPageForm(mapItem);
                _viewPropertyForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                return;
            }
            if (mapItem is Note)
            {
                _notePropertyForm = new NotePropertyPageForm(mapItem as Note);
                _notePropertyForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                return;
            }
            if (mapItem is Link)
            {
                _linkPropertyForm = new LinkPropertyPageForm(mapItem as Link);
                _linkPropertyForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                return;
            }
            if (mapItem is PackageLayer)
            {
                //Launch the SDK's E3_PackageLayerPropertySheet, since there is no actual need for
                //an Explorer-specific package layer property sheet.
                ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_PackageLayerPropertySheet", new object[] { mapItem as PackageLayer });
                return;
            }
            if (mapItem is GeoRssLayer)
            {
                _geoRSSLayerPropertyForm = new GeoRSSLayerPropertyPageForm(mapItem as GeoRssLayer);
                _geoRSSLayerPropertyForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                return;
            }
            if (mapItem is RasterLayer)
            {
                ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_RasterLayerPropertySheet", new object[] { mapItem as RasterLayer });
                return;
            }
            if (mapItem is KmlLayer)
            {
                ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_KMLLayerPropertySheet", new object[] { mapItem });
                return;
            }
            if (mapItem is FeatureLayer)
            {
                var featureLayer = mapItem as FeatureLayer;
                if (featureLayer.IsConnected == true && string.IsNullOrEmpty(featureLayer.QueryDefinition) == false)
                    ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_FeatureLayerQueryPropertySheet", new object[] { mapItem }, "E3_LayerPopupContentPropertyPage");
                else
                    ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_FeatureLayerPropertySheet", new object[] { mapItem }, "E3_LayerPopupContentPropertyPage");
                return;
            }

            if (mapItem is ServiceLayer)
            {
                var serviceLayer = mapItem as ServiceLayer;
                if (serviceLayer.ServiceConnectionProperties.ServiceType == ServiceType.ImageServer)
                    ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_ImageServiceLayerPropertySheet", new object[] { mapItem });
                else
                    ESRI.ArcGIS.Desktop.Framework.PropertySheet.Show("E3_ServiceLayerPropertySheet", new object[] { mapItem });
                return;
            }
            if (mapItem is TextNote)
            {
                _notePropertyForm = new NotePropertyPageForm(mapItem as TextNote);
                _notePropertyForm.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window);
                return;
            }
            //other items
            MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, "Properties for this item are not yet implemented.");
        }

        protected override void OnUpdate()
        {
            var item = AppCore.Current.SelectedItems.GetFirst();
            if (item is Note && !(Note.HasValidGeometry((Note)item)))
                Enabled = false;
            else
                Enabled = true;
        }
    }
}
namespace ExplorerCore {
    internal class MapItemImages {
        static private Bitmap AdjustForLocal(RightToLeft rightToLeft, Bitmap image) {
            if (rightToLeft == RightToLeft.Yes)
                image.RotateFlip(RotateFlipType.RotateNoneFlipX); // don't copy the image!
            return image;
        }

        public static IEnumerable<Bitmap> ItemImages(RightToLeft rightToLeft) {

            return new Bitmap[] {
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.unknown),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.globe16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.RasterLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.GraphicsLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.PointLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.LineLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.PolygonLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Surface16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.View16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Link16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Folder16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Note16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Map),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.KML_Layer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.ServiceLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.BrokenLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.multiitems),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.whitestickpin),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.KML_Line16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.KML_Polygon16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Extruded_Polygon16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.KML_GroundOverlay16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.KML_Folder16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.KML_NetworkLink16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.Play16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.LayerPackage16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.UnnamedLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.ImageOverlay16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.LayerGroup16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.TableOpen16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.GenericLayer16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.magenta),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.EditingAnnotation16),
                AdjustForLocal(rightToLeft, global::ExplorerCore.Properties.Resources.overlay_text_toc)
            };
        }

        public static ImageList CreateImageList(RightToLeft rightToLeft, int size,Bitmap overlay) {
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(size,size);
            imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageList.TransparentColor = Color.Transparent;
            var bitmaps = ItemImages(rightToLeft);
            foreach (Bitmap image in bitmaps)
            {
                imageList.Images.Add(Centered(image, size, size,overlay));                
            }
            foreach (Bitmap image in bitmaps)
            {
                imageList.Images.Add(Centered(ExplorerCore.GraphicsUtils.CreateGrayscaleVersion(image), size, size,global::ExplorerCore.Properties.Resources.ExclamationOverlay16));
            }
            return imageList;
        }
        private static System.Drawing.Image Centered(Bitmap originalImage, int w, int h,System.Drawing.Image _overlay)
        {
            if (originalImage.Width == w && originalImage.Height == h && _overlay == null)
                return originalImage; // don't copy the image!
            Bitmap result = new Bitmap(w, h);
            // create an empty Bitmap image  
            Rectangle rectSource = new Rectangle(0, 0, originalImage.Width, originalImage.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode =       System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int x = (w - originalImage.Width) / 2;
                int y = (h - originalImage.Height) / 2;
                // copy image  
                g.DrawImage(originalImage, new Rectangle(x, y, originalImage.Width, originalImage.Height), rectSource, GraphicsUnit.Pixel);
                if (_overlay != null)
                {
                    g.DrawImage(_overlay, new Rectangle(w - _overlay.Width, 0, originalImage.Width, originalImage.Height), rectSource, GraphicsUnit.Pixel);
                }
            }
            return result;
        }

        public static ImageList CreateImageList(RightToLeft rightToLeft) {
            return CreateImageList(rightToLeft,16,null);
        }

        public static MapItemImage LookupImage(object obj) {
            if (obj is Layer && !((Layer)obj).IsConnected)
                return (MapItemImage)((int)LookupImageInternal(obj) +32);
            else
                return LookupImageInternal(obj);
        }

        private static MapItemImage LookupImageInternal(object obj) {
            if (obj is FeatureLayer) {
                switch (((FeatureLayer)obj).GeometryType) {
                    case GeometryType.Multipoint:
                    case GeometryType.Point:
                        return MapItemImage.Point;
                    case GeometryType.Polyline:
                        return MapItemImage.Line;
                    case GeometryType.Polygon:
                    case GeometryType.Envelope:
                        return MapItemImage.Polygon;
                    default:
                        return MapItemImage.GenericLayer;
                }
            }
            if (obj is GeoRssLayer)
            {
                switch (((GeoRssLayer)obj).GeometryType)
                {
                    case GeometryType.Multipoint:
                    case GeometryType.Point:
                        return MapItemImage.Point;
                    case GeometryType.Polyline:
                        return MapItemImage.Line;
                    case GeometryType.Polygon:
                    case GeometryType.Envelope:
                        return MapItemImage.Polygon;
                }
            }
            if (obj is ImageOverlay)
            {
                if (((ImageOverlay)obj).IsTextOverlay)
                    return MapItemImage.TextOverlay;
                return MapItemImage.ImageOverlay;
            }
            if (obj is PackageLayer) {
                return MapItemImage.PackageLayer;
            }
            if (obj is PackageChildLayer) {
                if (((PackageChildLayer)obj).ChildItems.Count == 0) {
                    return MapItemImage.PackageChildLayer;
                }
                return MapItemImage.LayerGroup;
            }
            if (obj is RasterLayer) {
                return MapItemImage.Raster;
            }
            if (obj is KmlLayer)
                return MapItemImage.Kml;
            if (obj is ServiceLayer || obj is ServiceChildLayer)
            {
                return MapItemImage.Service;
            }
            if (obj is Basemap) {
                return MapItemImage.Basemap;
            }
            if (obj is Folder)
                return MapItemImage.Folder;
            if (obj is Link)
                return MapItemImage.Link;
            if (obj is View)
                return MapItemImage.View;
            if (obj is Note)
                return MapItemImage.Note;
            if (obj is KmlNode) {
                KmlNode node = obj as KmlNode;
                switch (node.NodeType) {
                    case KmlNodeType.Folder:
                    case KmlNodeType.Document:
                        return MapItemImage.KmlFolder;
                    case KmlNodeType.NetworkLink:
                        return MapItemImage.KmlNetworkLink;
                    case KmlNodeType.Overlay:
                        return MapItemImage.KmlOverlay;
                    case KmlNodeType.Graphics:
                        switch (node.GraphicsType) {
                            case KmlGraphicsType.Icon:      return MapItemImage.KmlIcon;
                            case KmlGraphicsType.Path:      return MapItemImage.KmlPath;
                            case KmlGraphicsType.Polygon:   return MapItemImage.KmlPolygon;
                            case KmlGraphicsType.Model:     return MapItemImage.KmlModel;
                        }
                        break;
                }
                if (node.HasTourPrimitives)
                    return MapItemImage.KmlTour;
                return MapItemImage.KmlIcon;
            }
            if (obj is TextNote) {
                return MapItemImage.TextNote;
            }
            return MapItemImage.GenericLayer;
        }

        public static Color GetReplaceableColor(ImageList imageList) {
            using (var image = imageList.Images[31])
            {
                return ((Bitmap)image).GetPixel(0, 0);
            }
        }

        public static void OverrideDefaultImage(MapItem item, MapItemImage newImage) {
            if (item.Icon != null)
                return; // item has custom image already
            ImageSource source = new ImageSource(newImage.ToString());
            item.IconSource = source;
        }

        public static bool IsBrokenLayerImage(int imageIndex) {
            return imageIndex >= 32 && imageIndex < 64;
        }

        public static Color GetItemForeColor(int imageIndex) {
            return IsBrokenLayerImage(imageIndex) ? Color.Firebrick : SystemColors.ControlText;
        }
    }
}
namespace ExplorerCore
{
    internal class FindDirectionsButton : Button
    {
        protected override void OnClick()
        {
            DockView view = ESRI.ArcGIS.Desktop.Framework.Application.DockViews.Find("E3_FindDirectionsDockView");
            view.Visible = true;
            view.Activate(true);
        }
    }
}
namespace ESRI.ArcGISExplorer.Application
{
    public abstract class Gallery
    {
        private GalleryItemCollection _items;

        protected Gallery()
        {
            _items = new GalleryItemCollection();
            Enabled = true;
        }

        public bool Enabled
        {
            get;set;
        }

        public GalleryItemCollection Items
        {
            get { return _items; }
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnClick(GalleryItem item)
        {
        }
    }
}

namespace ExplorerCore
{
    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute, EditorBrowsable(EditorBrowsableState.Never)]
    public class WebReferenceSettings
    {
        private Collection<WebReferenceInfo> _webReferenceInfos = new Collection<WebReferenceInfo>();
        private Collection<string> _urls = new Collection<string>();

        public WebReferenceInfo Find(string url)
        {
            int index = _urls.IndexOf(url);
            if (index >= 0)
            {
                return _webReferenceInfos[index];
            }
            return null;
        }
        public void Add(string url, WebReferenceInfo webRefInfo)
        {
            _urls.Add(url);
            _webReferenceInfos.Add(webRefInfo);
        }
        public Collection<WebReferenceInfo> WebReferenceInfos
        {
            get { return _webReferenceInfos; }
        }

        public Collection<string> Urls
        {
            get { return _urls; }
        }

        public static WebReferenceSettings LoadFile(string filepath)
        {
            if(!File.Exists(filepath))
            {
                return new WebReferenceSettings();
            }

            WebReferenceSettings settings = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(WebReferenceSettings));
                using (XmlReader reader = XmlReader.Create(filepath))
                {
                    settings = serializer.Deserialize(reader) as WebReferenceSettings;
                }
            }
            catch
            {
                return new WebReferenceSettings();
            }
            return settings;
        }

        internal void SaveWebRefFile(string filepath)
        {
            for (int i = 0; i < _webReferenceInfos.Count; i++)
            {
                if (_webReferenceInfos[i].Save == false)
                {
                    _webReferenceInfos.RemoveAt(i);
                    _urls.RemoveAt(i);
                    i--;
                }
            }

            CultureInfo originalCulture = CultureInfo.CurrentUICulture;
            CultureInfo cultureOverride = null;
            if (originalCulture.Name.ToLower() != "en-us")
            {
                cultureOverride = new CultureInfo("en-US");

                Thread.CurrentThread.CurrentCulture = cultureOverride;
                Thread.CurrentThread.CurrentUICulture = cultureOverride;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(WebReferenceSettings));
            using (TextWriter writer = new StreamWriter(filepath))
            {
                serializer.Serialize(writer, this);
            }

            if (cultureOverride != null)
            {
                Thread.CurrentThread.CurrentCulture = originalCulture;
                Thread.CurrentThread.CurrentUICulture = originalCulture;
            }
        }

    }
}
namespace ExplorerCore {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("PrintableDirections", Namespace="", IsNullable=false)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PrintableDirections {
        private Segment[] directionsSegmentsField;
        private string supportFilePathField;
        private string startLocationField;
        private string endLocationField;
        private string totalDistanceField;
        private string totalTimeField;

        private string unitsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Segment", IsNullable=false)]
        public Segment[] DirectionsSegments {
            get {
                return this.directionsSegmentsField;
            }
            set {
                this.directionsSegmentsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string SupportFilePath {
            get {
                return this.supportFilePathField;
            }
            set {
                this.supportFilePathField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartLocation {
            get {
                return this.startLocationField;
            }
            set {
                this.startLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndLocation {
            get {
                return this.endLocationField;
            }
            set {
                this.endLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalDistance {
            get {
                return this.totalDistanceField;
            }
            set {
                this.totalDistanceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TotalTime {
            get {
                return this.totalTimeField;
            }
            set {
                this.totalTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units {
            get {
                return this.unitsField;
            }
            set {
                this.unitsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Segment", Namespace="", IsNullable=false)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class Segment {

        private string directionField;

        private double distanceField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
    }
}
