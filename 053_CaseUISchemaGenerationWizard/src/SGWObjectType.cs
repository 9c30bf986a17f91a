namespace CaseUI.SchemaGenerationWizard
{
    /// <summary>
    /// Kind of a model object node in the wizard's tree, kept in the node's Tag as a decimal
    /// string; cmdObjProps_Click opens the matching property form by these numbers.
    /// </summary>
    internal enum SGWObjectType : short
    {
        Workspace = 0,
        FeatureClass = 1,
        ObjectRelationship = 2,
        FeatureDataset = 3,
        GeometricNetwork = 4
    }
}
