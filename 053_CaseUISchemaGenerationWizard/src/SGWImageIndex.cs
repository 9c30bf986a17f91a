namespace CaseUI.SchemaGenerationWizard
{
    /// <summary>
    /// Index of a node's icon in the wizard's image list: one icon per kind of model object, and
    /// the "Existing" one when the object matches an object already in the target geodatabase.
    /// </summary>
    internal enum SGWImageIndex : short
    {
        Workspace = 0,
        FeatureDataset = 1,
        ExistingFeatureDataset = 2,
        ExistingFeatureDatasetDeSelected = 3,
        Table = 4,
        ExistingTable = 5,
        Point = 6,
        ExistingPoint = 7,
        Polyline = 8,
        ExistingPolyline = 9,
        Polygon = 10,
        ExistingPolygon = 11,
        MultiPatch = 12,
        ExistingMultiPatch = 13,
        Relationship = 14,
        ExistingRelationship = 15,
        GeometricNetwork = 16,
        ExistingGeometricNetwork = 17,
        FSel = 18,
        FDeSel = 19
    }
}
