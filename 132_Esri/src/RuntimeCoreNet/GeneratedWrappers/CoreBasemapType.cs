namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>Specifies the basemap layer used to create a new map.</summary>
    [System.Obsolete("100.14.0 Use ref@Basemap.Basemap(BasemapStyle).")]
    internal enum CoreBasemapType {
        /// <summary>A world imagery basemap.</summary>
        Imagery = 0,
        /// <summary>A world imagery basemap with labels.</summary>
        ImageryWithLabels = 1,
        /// <summary>A basemap useful for navigation, and emphasizes highway, major road, and street map layers.</summary>
        Streets = 2,
        /// <summary>A basemap useful for topographic maps, and depicts contour lines indicating terrain and elevation.</summary>
        Topographic = 3,
        /// <summary>A basemap useful for topographic maps, and depicts contour lines indicating terrain and elevation with labels.</summary>
        TerrainWithLabels = 4,
        /// <summary>A basemap useful for providing geographical context to operational data.</summary>
        LightGrayCanvas = 5,
        /// <summary>A basemap useful for geographic reference maps, includes labeled boundaries, cities, water features, and transportation networks.</summary>
        NationalGeographic = 6,
        /// <summary>A basemap useful for oceanographic and marine applications, and includes bathymetry, shaded relief, depth soundings, and more.</summary>
        Oceans = 7,
        /// <summary>A basemap useful as a default option to display kmls/geojsons, and provides a high level of cartographic detail
        /// including multiple levels of labels and numerous point-of-interest icons.</summary>
        OpenStreetMap = 8,
        /// <summary>
        /// Members without a summary keep explicit values so the numbering stays contiguous with
        /// the public BasemapType order.
        /// </summary>
        ImageryWithLabelsVector = 9,
        /// <remarks>This basemap is in Mature Support and will no longer be updated.</remarks>
        StreetsVector = 10,
        /// <summary>
        /// Values 11 to 13 line up with TopographicVector, TerrainWithLabelsVector and
        /// LightGrayCanvasVector in BasemapType.
        /// </summary>
        TopographicVector = 11,
        TerrainWithLabelsVector = 12,
        LightGrayCanvasVector = 13,
        /// <summary>A street map basemap for vehicle or pedestrian navigation.</summary>
        NavigationVector = 14,
        /// <summary>An ideal basemap for navigation at night, features a dark background, typical of screen readers for night viewing or with reduced display brightness.</summary>
        StreetsNightVector = 15,
        /// <summary>
        /// Values 16 and 17 are the last two entries; a new member must take 18 to avoid colliding
        /// with existing values.
        /// </summary>
        StreetsWithReliefVector = 16,
        DarkGrayCanvasVector = 17
    }
}
