/*
 * Extension methods that classify a map layer by its concrete type and data source kind, and that
 * read or write where its data comes from. HasUriPath and IsSDELayer split layers into path-based
 * and ArcSDE-based groups, and the details, path and type-string members branch on that split.
 * GetFileFilter, GetTypeString and the property accessors branch on the concrete layer type
 * instead. Where a layer fits none of a member's cases, the member either throws
 * NotSupportedException or returns null. TryConnect wraps a connection attempt: it marks the
 * current document dirty on success and turns failures into a message rather than letting
 * exceptions escape.
 */
using System;
using System.IO;
using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;

namespace ExplorerCore
{
    /// <summary>
    /// Extension methods for working with <see cref="Layer"/>s.
    /// </summary>
    internal static class LayerExtensions
    {
        #region Methods
        #region Public Methods

        /// <summary>
        /// Expects a string for path-based layers and a DataSourceProperties for ArcSDE layers, the
        /// same shapes GetDataSourceDetails returns, so the two can be paired to save and restore a
        /// source; a mismatched object fails at the cast, and a layer in neither group throws
        /// NotSupportedException.
        /// </summary>
        public static void SetDataSourceDetails(this Layer layer, object dataSourceDetails)
        {
            if (layer.HasUriPath())
                layer.SetUriPath((string)dataSourceDetails);
            else if (layer.IsSDELayer())
            {
                DataSourceProperties dsp = (DataSourceProperties)dataSourceDetails;
                if (layer is FeatureLayer)
                    (layer as FeatureLayer).DataSourceProperties = dsp;
                else if (layer is RasterLayer)
                    (layer as RasterLayer).DataSourceProperties = dsp;
            }
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the path string for path-based layers or a Clone() of the ArcSDE data source
        /// properties, and null for any other layer.
        /// </summary>
        public static object GetDataSourceDetails(this Layer layer)
        {
            if (layer.HasUriPath())
                return layer.GetUriPath();

            if (layer.IsSDELayer())
                return layer.GetDataSourceProperties().Clone();

            return null;
        }

        /// <summary>
        /// Gets the <see cref="ArcSDEConnectionProperties"/> from the given <paramref name="layer"/>.
        /// </summary>
        /// <param name="layer">The layer to get the <see cref="ArcSDEConnectionProperties"/> from.</param>
        /// <returns>A <see cref="ArcSDEConnectionProperties"/> object.</returns>
        public static ArcSDEConnectionProperties GetSDEConnectionProperties(this Layer layer)
        {
            // Not limited to ArcSDE layers: any feature or raster layer returns whatever its data
            // source properties hold, and every other layer type gets null.
            if (layer is FeatureLayer)
                return (layer as FeatureLayer).DataSourceProperties.ArcSDEConnectionProperties;
            if (layer is RasterLayer)
                return (layer as RasterLayer).DataSourceProperties.ArcSDEConnectionProperties;
            return null;
        }

        /// <summary>
        /// Gets the <see cref="DataSourceProperties"/> from the given <paramref name="layer"/>.
        /// </summary>
        /// <param name="layer">The layer to get the <see cref="DataSourceProperties"/> from.</param>
        /// <returns>A <see cref="DataSourceProperties"/> object.</returns>
        public static DataSourceProperties GetDataSourceProperties(this Layer layer)
        {
            if (layer is FeatureLayer)
                return (layer as FeatureLayer).DataSourceProperties;
            if (layer is RasterLayer)
                return (layer as RasterLayer).DataSourceProperties;
            return null;
        }

        /// <summary>
        /// Unlike SetDataSourceDetails, this does not check the data source kind, so any feature or
        /// raster layer accepts the new properties; all other types throw.
        /// </summary>
        public static void SetDataSourceProperties(this Layer layer, DataSourceProperties newProps)
        {
            if (layer is FeatureLayer)
                (layer as FeatureLayer).DataSourceProperties = newProps;
            else if (layer is RasterLayer)
                (layer as RasterLayer).DataSourceProperties = newProps;
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the dataset name from the layer.
        /// </summary>
        /// <param name="layer">The <see cref="Layer"/>.</param>
        /// <returns>The dataset name.</returns>
        public static string TryGetDatasetName(this Layer layer)
        {
            DataSourceProperties dsp = layer.GetDataSourceProperties();
            // Null for any layer other than a feature or raster layer, because
            // GetDataSourceProperties returns null for those.
            return (dsp == null ? null : dsp.DatasetName);
        }

        /// <summary>
        /// Gets the uri path from the given <paramref name="layer"/>.
        /// </summary>
        /// <param name="layer">The layer to get the path from.  The layer should have a Uri path.</param>
        /// <returns>The Uri path.</returns>
        public static string GetUriPath(this Layer layer)
        {
            // ArcSDE layers are rejected first because they are also feature or raster layers and
            // would otherwise fall into the Path branches below.
            if (layer.IsSDELayer())
                throw new NotSupportedException();

            if (layer is ServiceLayer)
            {
                Uri url = (layer as ServiceLayer).ServiceConnectionProperties.Url;
                // A service layer with no URL yields an empty string rather than null.
                if (url == null)
                    return "";
                return url.ToString();
            }
            if (layer is FeatureLayer)
                return (layer as FeatureLayer).DataSourceProperties.Path;
            if (layer is RasterLayer)
                return (layer as RasterLayer).DataSourceProperties.Path;
            if (layer is KmlLayer)
                return (layer as KmlLayer).Path;
            if (layer is PackageLayer)
                return (layer as PackageLayer).Path;
            if (layer is GeoRssLayer)
                return (layer as GeoRssLayer).Url.ToString();

            throw new NotSupportedException();
        }
        /// <summary>
        /// Builds readable text: the path for path-based layers, a label=value list for ArcSDE
        /// layers, otherwise the layer's Tag text, and finally a fixed unknown-type resource
        /// string.
        /// </summary>
        public static string GetDetailsString(this Layer layer)
        {
            if (layer.HasUriPath())
                return layer.GetUriPath();

            if (layer.IsSDELayer())
            {
                ArcSDEConnectionProperties props = layer.GetSDEConnectionProperties();
                // With labels read from resources as L1, L2 and L3, server s1, service 5151 and
                // version v gives "L1=s1 L2=5151 L3=v".
                string str = string.Format("{0}={1} {2}={3} {4}={5}",
                    ExplorerCore.Properties.Resources.ServerName, props.Server,
                    ExplorerCore.Properties.Resources.Service, props.Service,
                    ExplorerCore.Properties.Resources.Version, props.Version);
                // The user name pair is appended only when one is set, so connections without a
                // user name get no empty label.
                if (!string.IsNullOrEmpty(props.Username))
                    str += string.Format(" {0}={1}", ExplorerCore.Properties.Resources.UserName, props.Username);
                return str;
            }

            if (layer.Tag != null)
                return layer.Tag.ToString();

            return Properties.Resources.UnknownLayerType;
        }    

        /// <summary>
        /// Sets the uri path on the given <paramref name="layer"/>.
        /// </summary>
        /// <param name="layer">The layer to set the path on.  The layer should have a Uri path.</param>
        /// <param name="path">The new path.</param>
        public static void SetUriPath(this Layer layer, string path)
        {
            // The HasUriPath guard makes ArcSDE layers and unsupported types throw before any
            // property is touched.
            if (!layer.HasUriPath())
                throw new NotSupportedException();

            if (layer is FeatureLayer)
                (layer as FeatureLayer).DataSourceProperties.Path = path;
            else if (layer is RasterLayer)
                (layer as RasterLayer).DataSourceProperties.Path = path;
            else if (layer is KmlLayer)
                (layer as KmlLayer).Path = path;
            else if (layer is PackageLayer)
                (layer as PackageLayer).Path = path;
            else if (layer is GeoRssLayer)
                (layer as GeoRssLayer).Url = new Uri(path);
            else if (layer is ServiceLayer)
                (layer as ServiceLayer).ServiceConnectionProperties.Url = new Uri(path);
            else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Determines whether the <paramref name="layer"/> has a web path (i.e. is not on the disk).
        /// </summary>
        /// <param name="layer">The layer to check the web path of.</param>
        /// <returns>true if the path is http://, false otherwise.</returns>
        public static bool HasWebPath(this Layer layer)
        {
            // A path-based layer counts as web whenever IsFilePath rejects its path, which
            // includes an empty service URL and any string that fails to parse as a URI.
            return layer.HasUriPath() && !IsFilePath(layer.GetUriPath());
        }

        /// <summary>
        /// Determines whether the <paramref name="layer"/> has a file path (i.e. is on the disk).
        /// </summary>
        /// <param name="layer">The layer to check the web path of.</param>
        /// <returns>true if the path is file://, false otherwise.</returns>
        public static bool HasFilePath(this Layer layer)
        {
            return layer.HasUriPath() && IsFilePath(layer.GetUriPath());
        }

        /// <summary>
        /// Gate for the path methods: ArcSDE layers are excluded first, feature layers qualify only
        /// as shapefile or file geodatabase sources, and every other non-ArcSDE raster, service,
        /// KML, package or GeoRSS layer qualifies.
        /// </summary>
        public static bool HasUriPath(this Layer layer)
        {
            return
                !layer.IsSDELayer() &&
                (layer.IsShapeFileLayer() ||
                 layer.IsFileGeodatabaseLayer() ||
                 layer is RasterLayer ||
                 layer is ServiceLayer ||
                 layer is KmlLayer ||
                 layer is PackageLayer ||
                 layer is GeoRssLayer);
        }

        private static bool IsFilePath(string path)
        {
            try
            {
                Uri url = new Uri(path);
                return url.Scheme == "file";
            }
            catch (Exception)
            {
                // Not a valid URL
                return false;
            }
        }

        #endregion 
        #region Other Methods
        
        /// <summary>
        /// Chooses the filter resource by layer kind: shapefile feature layers, any raster, KML and
        /// package layers have one; file geodatabase feature layers, ArcSDE feature layers and all
        /// other types throw.
        /// </summary>
        public static string GetFileFilter(this Layer layer)
        {
            if (layer is FeatureLayer)
            {
                if ((layer as FeatureLayer).DataSourceProperties.DataSourceType == DataSourceType.File)
                    return ExplorerCore.Properties.Resources.ShapefileFilter;
                throw new NotSupportedException();
            }

            if (layer is RasterLayer)
                return ExplorerCore.Properties.Resources.AllRasterFormatsFilter;

            if (layer is KmlLayer)
                return ExplorerCore.Properties.Resources.KMLFilter;

            if (layer is PackageLayer)
                return ExplorerCore.Properties.Resources.LayerPackageFileFilter;

            throw new NotSupportedException();
        }

        /// <summary>
        /// Tries to connect a Layer.
        /// </summary>
        /// <param name="layer">The Layer to try to connect.</param>
        /// <param name="exceptionMessage">A string variable to hold an exception message</param>
        /// <returns>true if connecting was successful. false on failure.</returns>
        public static bool TryConnect(this Layer layer, out string exceptionMessage)
        {
            // This default text stays when the connection fails with neither an exception nor a
            // status error.
            exceptionMessage = "no error details";

            try
            {
                layer.Connect();
                // Only a successful connection marks the application's current document dirty; on
                // failure a status error string, if present, replaces the default message.
                if (layer.IsConnected)
                    AppCore.Current.Document.SetDirty(true);
                else if (layer.ConnectionStatus != null && layer.ConnectionStatus.HasError)
                {
                    exceptionMessage = layer.ConnectionStatus.ErrorString;
                }

                return layer.IsConnected;
            }
            catch (Exception ex)
            {
                // Exceptions from Connect become a message, and the result still reports
                // IsConnected at that moment rather than a fixed false.
                exceptionMessage = ExceptionSummary(ex);
                return layer.IsConnected;
            }
        }

        /// <summary>
        /// Recurses to the innermost exception and nests each inner summary in parentheses: an
        /// IOException "x" wrapping a UriFormatException "y" gives "IOException x
        /// (UriFormatException y)"; a null input returns null, which ends the recursion.
        /// </summary>
        private static string ExceptionSummary(Exception e)
        {
            if (null == e)
                return null;

            string exception = ExceptionSummary(e.InnerException);
            if (null == exception)
                return string.Format("{0} {1}", e.GetType().Name, e.Message);

            return string.Format("{0} {1} ({2})", e.GetType().Name, e.Message, exception);
        }

        public static bool IsSDELayer(this Layer layer)
        {
            // Only feature and raster layers can be ArcSDE here, decided by their data source
            // type; every other layer type returns false.
            if (layer is FeatureLayer && (layer as FeatureLayer).DataSourceProperties.DataSourceType == DataSourceType.ArcSDE)
                return true;
            if (layer is RasterLayer && (layer as RasterLayer).DataSourceProperties.DataSourceType == DataSourceType.ArcSDE)
                return true;
            return false;
        }

        public static bool IsFileGeodatabaseLayer(this Layer layer)
        {
            return layer is FeatureLayer && (layer as FeatureLayer).DataSourceProperties.DataSourceType == DataSourceType.FileGeodatabase;
        }

        public static bool IsShapeFileLayer(this Layer layer)
        {
            return layer is FeatureLayer && (layer as FeatureLayer).DataSourceProperties.DataSourceType == DataSourceType.File;
        }

        /// <summary>
        /// Map items that are not layers are never broken; a layer counts as broken whenever it is
        /// not connected.
        /// </summary>
        public static bool IsBroken(this MapItem i)
        {
            return i is Layer && !(i as Layer).IsConnected;
        }

        /// <summary>
        /// Gets a string representation of the <paramref name="layer"/> type.
        /// </summary>
        /// <param name="layer">The layer to evaluate.</param>
        /// <returns>A string representation of the layer type.</returns>
        public static string GetTypeString(this Layer layer)
        {
            // Order matters: the ArcSDE test runs before the plain raster branch so ArcSDE rasters
            // get their own label.
            if (layer.IsSDELayer())
            {
                if (layer is FeatureLayer)
                    return ExplorerCore.Properties.Resources.LayerTypeSDEFeature;
                if (layer is RasterLayer)
                    return ExplorerCore.Properties.Resources.LayerTypeSDERaster;
            }

            if (layer.IsShapeFileLayer())
                return ExplorerCore.Properties.Resources.LayerTypeShapefile;

            if (layer is RasterLayer)
                return ExplorerCore.Properties.Resources.LayerTypeRaster;

            if (layer is KmlLayer)
            {
                // A local .kml path is labelled a file, while an http URL or any path that fails
                // IsFilePath is labelled a network link.
                if (layer.HasFilePath())
                    return ExplorerCore.Properties.Resources.LayerTypeKmlFile;
                return ExplorerCore.Properties.Resources.LayerTypeKmlNetworkLink;
            }

            if (layer.IsFileGeodatabaseLayer())
                return ExplorerCore.Properties.Resources.LayerTypeFileGeodatabase;

            if (layer is PackageLayer)
                return ExplorerCore.Properties.Resources.LayerTypePackage;

            if (layer is GeoRssLayer)
                return ExplorerCore.Properties.Resources.LayerTypeGeoRss;

            if (layer is ServiceLayer)
            {
                ServiceLayer sl = layer as ServiceLayer;
                // Service layers are labelled by service type; an unlisted type uses the
                // UnknownLayerType resource, which is a different resource from the
                // LayerTypeUnknown returned below for unmatched layers.
                switch (sl.ServiceConnectionProperties.ServiceType)
                {
                    case ServiceType.GlobeServer:
                        return ExplorerCore.Properties.Resources.LayerGlobeServer;
                    case ServiceType.Ims:
                        return ExplorerCore.Properties.Resources.LayerIms;
                    case ServiceType.MapServer:
                        return ExplorerCore.Properties.Resources.LayerMapServer;
                    case ServiceType.Wms:
                        return ExplorerCore.Properties.Resources.LayerWms;
                    default:
                        return ExplorerCore.Properties.Resources.UnknownLayerType;
                }
            }

            return ExplorerCore.Properties.Resources.LayerTypeUnknown;
        }

        #endregion
        #endregion
    }
}
