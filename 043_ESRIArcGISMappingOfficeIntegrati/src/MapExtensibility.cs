using System.Collections.ObjectModel;
using System.Windows;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Extenders for <see cref="Map"/>.
    /// </summary>
    public static class MapExtensibility
    {
        /// <summary>
        /// The identifier for the PublishStatus attached property.
        /// </summary>
        public static readonly DependencyProperty PublishStatusProperty =
            DependencyProperty.RegisterAttached("PublishStatus", typeof(PublishStatus), typeof(MapExtensibility), new PropertyMetadata(PublishStatus.Idle, null));

        /// <summary>
        /// The identifier for the PublishMessage attached property.
        /// </summary>
        public static readonly DependencyProperty PublishMessageProperty =
            DependencyProperty.RegisterAttached("PublishMessage", typeof(string), typeof(MapExtensibility), new PropertyMetadata(null));

        /// <summary>
        /// The identifier for the WebMapInfo attached property.
        /// </summary>
        public static readonly DependencyProperty WebMapInfoProperty =
            DependencyProperty.RegisterAttached("WebMapInfo", typeof(WebMapInfo), typeof(MapExtensibility), new PropertyMetadata(new WebMapInfo()));

        /// <summary>
        /// The identifier for the LayerErrorInfo attached property.
        /// </summary>
        public static readonly DependencyProperty LayerErrorInfoProperty =
            DependencyProperty.RegisterAttached("LayerErrorInfo", typeof(ObservableCollection<LayerErrorsInfo>), typeof(MapExtensibility), new PropertyMetadata());

        /// <summary>
        /// Gets the sign-in publishing status of a <see cref="Map"/>.
        /// </summary>
        /// <param name="map">The Map that has the sign-in publishing status.</param>
        /// <returns>The Publish Status for this Map.</returns>
        public static PublishStatus GetPublishStatus(Map map)
        {
            // The cast assumes the stored value is a PublishStatus; an unset map yields the
            // registered default, Idle.
            return (PublishStatus)map.GetValue(PublishStatusProperty);
        }

        /// <summary>
        /// Sets the sign-in publishing status of a <see cref="Map"/>.
        /// </summary>
        /// <param name="map">The map that has the layer.</param>
        /// <param name="status">The publish status value to set.</param>
        public static void SetPublishStatus(Map map, PublishStatus status)
        {
            // Goes through the thread-safe helper so status can be set from a non-UI thread,
            // unlike the WebMapInfo setter which calls SetValue directly.
            ApplicationUtils.SetValueThreadSafe(map, PublishStatusProperty, status);
        }

        /// <summary>
        /// Gets the sign-in publish message of a <see cref="Map"/>.
        /// </summary>
        /// <param name="map">The map that has the sign-in publishing status.</param>
        /// <returns>The Publish Message for this Map.</returns>
        public static string GetPublishMessage(Map map)
        {
            // Null when no message has been set, since the registered default is null.
            return (string)map.GetValue(PublishMessageProperty);
        }

        /// <summary>
        /// Sets the sign-in publish message of a <see cref="Map"/>.
        /// </summary>
        /// <param name="map">The map that has the layer.</param>
        /// <param name="message">The publish message value to set.</param>
        public static void SetPublishMessage(Map map, string message)
        {
            // Uses the same thread-safe path as the status so message and status can be updated
            // together off the UI thread.
            ApplicationUtils.SetValueThreadSafe(map, PublishMessageProperty, message);
        }

        /// <summary>
        /// Gets the current status of the web map shared function.
        /// </summary>
        /// <param name="map">The map that has the Portal WebMapInfo.</param>
        /// <returns>The <see cref="WebMapInfo" /> containing the current status information.</returns>
        public static WebMapInfo GetWebMapInfo(Map map)
        {
            // The registered default is a single WebMapInfo instance created once at registration,
            // so a map without its own value is given a new instance here rather than that shared object.
            if (map.ReadLocalValue(WebMapInfoProperty) == DependencyProperty.UnsetValue)
            {
                WebMapInfo info = new WebMapInfo();
                map.SetValue(WebMapInfoProperty, info);
                return info;
            }
            return (map.GetValue(WebMapInfoProperty) as WebMapInfo);
        }

        /// <summary>
        /// Sets the current status of the web map shared function.
        /// </summary>
        /// <param name="map">The map that has the Portal WebMapInfo.</param>
        /// <param name="webMapInfo">The <see cref="WebMapInfo" /> containing the current status information.</param>
        public static void SetWebMapInfo(Map map, WebMapInfo webMapInfo)
        {
            // Calls SetValue directly, so this must run on the thread that owns the map.
            map.SetValue(WebMapInfoProperty, webMapInfo);
        }

        /// <summary>
        /// Sets the layer Initialization Error Information of a <see cref="Map"/>.
        /// </summary>
        /// <param name="map">The map that has the layer.</param>
        /// <param name="value">The layer errors information to set.</param>
        public static void SetLayerErrorInfo(Map map, ObservableCollection<LayerErrorsInfo> value)
        {
            // A null map is ignored here, whereas the other accessors in this class would throw on
            // null.
            if (map == null)
                return;

            map.SetValue(LayerErrorInfoProperty, value);
        }

        /// <summary>
        /// Gets the layer Initialization Error Information of a <see cref="Map"/>.
        /// </summary>
        /// <param name="map">The map that has the layer.</param>
        /// <returns>The Layer Errors Information</returns>
        public static ObservableCollection<LayerErrorsInfo> GetLayerErrorInfo(Map map)
        {
            // A null map gives null rather than an exception, the same as a map with no error
            // list, because the property has no default collection.
            if (map == null)
                return null;

            return map.GetValue(LayerErrorInfoProperty) as ObservableCollection<LayerErrorsInfo>;
        }
    }
}
