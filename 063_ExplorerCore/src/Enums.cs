using System;
using ESRI.ArcGISExplorer;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace ExplorerCore
{
    /// <summary>
    /// Specifies which conditions need to be satisfied for the command to be enabled.
    /// </summary>
    /// <remarks>Used by AddInCommand to specify the conditions for adding commands to a collection.</remarks>
    [Serializable]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum Condition
    {
        /// <summary>
        /// Indicates that the command will be enabled if one or more items are selected in any of
        /// the Map&#160;Content panes.
        /// </summary>
        E3_NoteSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single item is selected in any of the
        /// Map&#160;Content panes.
        /// </summary>
        E3_SingleNoteSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more folders are selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_FolderSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single folder is selected in any of the
        /// Map&#160;Content panes.
        /// </summary>
        E3_SingleFolderSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more links are selected in any of
        /// the Map&#160;Content panes.
        /// </summary>
        E3_LinkSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single link is selected in any of the
        /// Map&#160;Content panes.
        /// </summary>
        E3_SingleLinkSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more feature layers are selected
        /// in any of the Map&#160;Content panes.
        /// </summary>
        E3_FeatureLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single feature layer is selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_SingleFeatureLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more service layers are selected
        /// in any of the Map&#160;Content panes.
        /// </summary>
        E3_ServiceLayerSelectedCondition,

        /// <summary>
        /// Counterpart of E3_ServiceLayerSelectedCondition for child layers beneath a service
        /// layer. Members carry no explicit values, so each one's number is its position; inserting
        /// or reordering members renumbers every later one, which matters because the enum is
        /// marked Serializable.
        /// </summary>
        E3_ServiceChildLayerSelectedCondition,
        /// <summary>
        /// Indicates that the command will be enabled if a single service layer is selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_SingleServiceLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more KML layers are selected in
        /// any of the Map&#160;Content panes.
        /// </summary>
        E3_KMLSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single KML layer is selected in any of
        /// the Map&#160;Content panes.
        /// </summary>
        E3_SingleKMLSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more KML nodes are selected in
        /// any of the Map&#160;Content panes.
        /// </summary>
        E3_KMLNodeSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single KML node is selected in any of
        /// the Map&#160;Content panes.
        /// </summary>
        E3_SingleKMLNodeSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more supported items are selected
        /// in any of the Map&#160;Content panes.
        /// </summary>
        E3_ItemsSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single supported item is selected in
        /// any of the Map&#160;Content panes.
        /// </summary>
        E3_SingleItemSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more raster layers are selected
        /// in any of the Map&#160;Content panes.
        /// </summary>
        E3_RasterLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single raster layer is selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_SingleRasterLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more ArcGIS layers are selected in
        /// any of the Map&#160;Content panes.
        /// </summary>
        E3_ArcGISLayerSelectedCondition,

        /// <summary>
        /// Counterpart of E3_ArcGISLayerSelectedCondition for child layers beneath an ArcGIS layer.
        /// Like the other members, its numeric value follows from its position in the list.
        /// </summary>
        E3_ArcGISChildLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single ArcGIS layer is selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_SingleArcGISLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more GeoRSS layers are selected in
        /// any of the Map&#160;Content panes.
        /// </summary>
        E3_GeoRssLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single GeoRSS layer is selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_SingleGeoRssLayerSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more image overlays are selected
        /// in any of the Map&#160;Content panes.
        /// </summary>
        E3_ImageOverlaySelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single image overlay is selected in any
        /// of the Map&#160;Content panes.
        /// </summary>
        E3_SingleImageOverlaySelectedCondition,

        /// <summary>
        /// Indictes that the command will be enabled if slides are available (which means that
        /// either an existing presentation has been opened, or a new presentation has been
        /// created so that slides can be added).
        /// </summary>
        E3_PresentationToolsAvailableCondition,

        /// <summary>
        /// Indicates that the command will be enabled if the presentation contains slides.
        /// </summary>
        E3_HasSlidesCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single slide is selected in the
        /// Presentation pane.
        /// </summary>
        E3_SingleSlideSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single or more slides are selected in
        /// the Presentation pane.
        /// </summary>
        E3_SlidesSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more views are selected in the
        /// Presentation pane.
        /// </summary>
        E3_ViewSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single view is selected in the
        /// Presentation pane.
        /// </summary>
        E3_SingleViewSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if one or more text notes are selected on
        /// the view.
        /// </summary>
        E3_TextNoteSelectedCondition,

        /// <summary>
        /// Indicates that the command will be enabled if a single text note is selected on the
        /// view.
        /// </summary>
        E3_SingleTextNoteSelectedCondition
    }

    /// <summary>
    /// This enum is used to indicate the type of a service connection.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ESRI.ArcGISExplorer.Internal.InternalUseOnly()]
    public
    enum ConnectionInfoType
    {
        /// <summary>
        /// Values are implicit, starting at zero in declaration order, so adding a new kind at the
        /// end keeps the existing numbers stable.
        /// </summary>
        ArcGISServer,
        Ims,
        Wms,
        GeoRss,
        Portal,
    }
}
