namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Written from its callers: members and values as in ArcadeProfile, which callers cast to and from this enum.
    /// </summary>
    internal enum CoreArcadeProfile
    {
        Restricted = 0,
        Unrestricted = 1,
        Alias = 2,
        AttributeRuleCalculation = 3,
        AttributeRuleConstraint = 4,
        AttributeRuleValidation = 5,
        Constraint = 6,
        DashboardFormatting = 7,
        DashboardData = 8,
        DictionaryRenderer = 9,
        FeatureZ = 10,
        FieldCalculation = 11,
        FieldMapping = 12,
        Geoanalytics = 13,
        Labeling = 14,
        Layout = 15,
        MeasureVisualization = 16,
        Popup = 17,
        Velocity = 18,
        Visualization = 19,
        GeotriggerNotification = 20,
        FormCalculation = 21,
        Task = 22,
        PopupElement = 23,
        LocationUpdateConstraint = 24,
        QuickCapture = 25,
        ModelBuilder = 26
    }
}
