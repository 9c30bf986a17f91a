namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Specifies the type of a <see cref="KMLFeature"/> object.
    /// </summary>
    internal enum CoreKMLFeatureType
    {

        /// <summary>
        /// KML document.
        /// </summary>
        KMLDocument = 0,
        /// <summary>
        /// Undocumented members follow the document entry. Value 4 is not used, so code that steps
        /// through these values or uses them as array indexes must allow for the gap.
        /// </summary>
        KMLFolder = 1,
        KMLNetworkLink = 2,
        KMLPlacemark = 3,
        KMLGroundOverlay = 5,
        KMLScreenOverlay = 6,
        /// <summary>
        /// Unknown is -1, outside the 0-based range, so it cannot be used as an array index without
        /// a check.
        /// </summary>
        Unknown = -1
    };

    /// <summary>
    /// Specifies the type of events that can be triggered on a <see cref="KMLLayer"/>.
    /// </summary>
    internal enum CoreKMLLayerEventType
    {

        /// <summary>
        /// Event triggered when an auto-balloon popup occurs.
        /// </summary>
        AutoBalloonPopup = 0,

        /// <summary>
        /// Event triggered when an auto-refresh occurs.
        /// </summary>
        BeginNodeAutoRefresh = 1,

        /// <summary>
        /// Event triggered when an auto-refreshed event has refreshed.
        /// </summary>
        NodeAutoRefreshed = 2,
        /// <summary>
        /// Unknown is -1 and lies outside the range of real event types.
        /// </summary>
        Unknown = -1
    };

    /// <summary>
    /// Specifies the <see cref="KMLNetworkLink"/> refresh status for network link refresh event.
    /// </summary>
    internal enum CoreKMLNetworkLinkRefreshStatus
    {

        /// <summary>
        /// Network link fetch returned an error.
        /// </summary>
        Error = 0,

        /// <summary>
        /// Network link refresh is complete.
        /// </summary>
        Done = 1,

        /// <summary>
        /// Network link refresh is in progress.
        /// </summary>
        Fetching = 2,
        /// <summary>
        /// Unknown is -1 and lies outside the range of real refresh statuses.
        /// </summary>
        Unknown = -1
    };

    /// <summary>
    /// Specifies whether a <see cref="KMLStyle"/> has color styling or label styling
    /// </summary>
    internal enum CoreKMLColorStyleType
    {

        /// <summary>
        /// KML color style.
        /// </summary>
        KMLColorStyle = 0,
        /// <summary>
        /// Label styling; Unknown (-1) stands for any style type that is not listed here.
        /// </summary>
        KMLLabelStyle = 1,
        Unknown = -1
    };

}
