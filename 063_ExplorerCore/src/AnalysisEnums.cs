using System;

namespace ExplorerCore
{
    /// <summary>
    /// Lists the kinds of geodatabase item, apart from Folder, that an image is chosen for. Values
    /// follow declaration order, so reordering changes the number of every later member.
    /// </summary>
    internal enum GeodatabaseDataImages
    { 
        Point,
        Multipoint,
        Polyline,
        Polygon,
        Multipatch,
        Raster,
        Folder,
        Table
    };

    /// <summary>
    /// Downloading is the only state that is not final; Succeeded, Failed and Canceled each end a
    /// download.
    /// </summary>
#if REPEAT_OF_DOWNLOADSTATUS // the same enum is declared again in this assembly; that copy is built
    internal enum DownloadStatus { Downloading, Succeeded, Failed, Canceled }; 
#endif

    #region Sharing Option

    /// <summary>
    /// Sharing Report File Format
    /// </summary>
    internal enum SharingFormat
    {
        /// <summary>
        /// File format used when sharing, as distinct from SharingReportType, which names the kind
        /// of report.
        /// </summary>
        MapContent,
        LayerPackage,
        Kml
    };

    internal enum SharingReportType
    {
        /// <summary>
        /// Is a KML report
        /// </summary>
        KML,

        /// <summary>
        /// is a MapContent report
        /// </summary>
        MapContent,
        /// <summary>
        /// is a Map report
        /// </summary>
        Map
    };
    /// <summary>
    /// Sharing Option
    /// </summary>
    internal enum SharingOption
    {
        /// <summary>
        /// Channel through which shared content is delivered, chosen separately from the format.
        /// </summary>
        File,
        Email,
        Online
    };
    #endregion

    #region Display GP layer In ArcGIS Explorer
    /// <summary>
    /// How a GP result layer is annotated when displayed: with labels, with tips, or with neither.
    /// Labels is the default value 0, not None.
    /// </summary>
    internal enum DisplayLabels
    {
        Labels,
        None,
        Tips
    };
    #endregion

    #region Enum for Smart Editor View Tools like, move and stamp
    /// <summary>
    /// Choice between the move and stamp view tools of the editor.
    /// </summary>
    internal enum EditFunction { Move, Stamp }
    #endregion Enum for Smart Editor View Tools like, move and stamp

    #region Enums for Play Time Animation UI

    /// <summary>
    /// Action taken when the animation reaches the end of its time range.
    /// </summary>
    internal enum PlayTimeAnimationOption { Repeat, Reverse, Stop }

    /// <summary>
    /// NoAnchor is set to 0 so that a default-initialized value means no anchoring. The members
    /// after it number upward from 1 in declaration order.
    /// </summary>
    internal enum PlayTimeAnimationAnchor
    {
        /// <summary>
        /// The Anchor and Clamp pairs each name which end, start or end, moves while the other is
        /// held.
        /// </summary>
        NoAnchor = 0,
        AnchorStart,
        AnchorEnd,
        AnchorBothMoveStart,
        AnchorBothMoveEnd,
        ClampBothMoveStart,
        ClampBothMoveEnd
    };

    #endregion //Enums for Play Time Animation UI

    #region Network Analysis

    #region enum to indicate the distance unit for Network Analysis - Route

    /// <summary>
    /// Lowercase names are kept as they stand; renaming them changes the result of ToString and any
    /// parsing that depends on these names.
    /// </summary>
    internal enum RouteDistanceUnits { km, miles };

    #endregion enum to indicate the distance unit for Network Analysis - Route

    #region enum to indicate the route option for Network Analysis - Route

    /// <summary>
    /// Quickest and shortest are separate route choices; the enum holds only the choice and has no
    /// cost values attached.
    /// </summary>
    internal enum RouteOption { quickest, shortest };

    #endregion enum to indicate the route option for Network Analysis - Route

    #endregion Network Analysis
}
