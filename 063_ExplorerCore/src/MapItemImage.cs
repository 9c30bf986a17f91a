namespace ExplorerCore
{
    /// <summary>
    /// The images of the contents view; each value is the index of its image in the list
    /// MapItemImages.ItemImages builds, in the same order.
    /// </summary>
    internal enum MapItemImage
    {
        Unknown,
        Globe,
        Raster,
        GraphicsLayer,
        Point,
        Line,
        Polygon,
        Surface,
        View,
        Link,
        Folder,
        Note,
        Basemap,
        Kml,
        Service,
        BrokenLayer,
        MultipleItems,
        KmlIcon,
        KmlPath,
        KmlPolygon,
        KmlModel,
        KmlOverlay,
        KmlFolder,
        KmlNetworkLink,
        KmlTour,
        PackageLayer,
        PackageChildLayer,
        ImageOverlay,
        LayerGroup,
        Table,
        GenericLayer,
        ReplaceableColor,
        TextNote,
        TextOverlay
    }
}
