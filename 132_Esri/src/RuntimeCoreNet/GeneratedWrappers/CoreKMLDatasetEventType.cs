namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>Enumeration listing the event types that can fire from a KML dataset.</summary>
    internal enum CoreKMLDatasetEventType {
        /// <summary>The default type. This is not a valid action.</summary>
        Unknown = -1,
        /// <summary>Indicates that an KMLBalloon should be displayed for a KmlNode. 
        /// Client should respond by showing the balloon in some UI manner appropriate for the platform. 
        /// The balloon can be accessed from the KMLNode using <see cref='Esri.ArcGISRuntime.Data.KMLNode.BalloonContent'/> property.</summary>
        AutoBalloonPopup = 0,
        /// <summary>Indicates that the KmlBalloon should be dismissed. 
        /// This is fired from a network node if the linked network has been updated. 
        /// Client should respond by dismissing the balloon using <see cref='Esri.ArcGISRuntime.Data.KMLDataset.UpdatedNode'/>.</summary>
        HideBalloonPopup = 1,
        /// <summary>Indicates that a KML NetworkLink will begin refreshing. 
        /// Client should respond to this by setting IsRefreshing to <see langword="true"/> for the KmlNetworkLinkNodeInfo.</summary>
        BeginNodeAutoRefresh = 2,
        /// <summary>Indicates that a KML NetworkLink node refreshed. 
        /// Client should respond by turning off the progress indicator and update the <see cref='Esri.ArcGISRuntime.Data.KMLDataset.UpdatedNode'/> based on the successful refresh.</summary>
        NodeAutoRefreshed = 3
    }
}
