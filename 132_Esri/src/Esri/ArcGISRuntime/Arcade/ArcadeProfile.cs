namespace Esri.ArcGISRuntime.Arcade
{
    /// <summary>Profiles each Arcade script have. Affects the variables exposed to the function and the return types.</summary>
    /// <remarks>
    /// All profiles except the <see cref="Restricted" /> are reserved for runtime and service use only.
    /// </remarks>
    public enum ArcadeProfile
    {
        /// <summary>Restricted for basic expression support.</summary>
        /// <remarks>
        /// <para>The only permitted arguments in <see cref="Restricted" /> profiles are dictionaries (objects). Coded Value Domains and Ranges are supported via the <c>domainName()</c> and <c>inDomain()</c> methods. None of the spatial reference, geometry engine, or GDB functions are supported.</para>
        /// </remarks>
        Restricted = 0,

        /// <summary>Reserved for development purposes only.</summary>
        /// <remarks>All Arcade functions (except <c>console</c>) are permitted on rasters, layers, geometries, FeatureSets and others.</remarks>
        Unrestricted = 1,

        /// <summary>Not yet documented.</summary>
        Alias = 2,

        /// <summary>Not yet documented.</summary>
        AttributeRuleCalculation = 3,

        /// <summary>Not yet documented.</summary>
        AttributeRuleConstraint = 4,

        /// <summary>Not yet documented.</summary>
        AttributeRuleValidation = 5,

        /// <summary>Not yet documented.</summary>
        Constraint = 6,

        /// <summary>Not yet documented.</summary>
        DashboardFormatting = 7,

        /// <summary>Not yet documented.</summary>
        DashboardData = 8,

        /// <summary>Not yet documented.</summary>
        DictionaryRenderer = 9,

        /// <summary>Not yet documented.</summary>
        FeatureZ = 10,

        /// <summary>Not yet documented.</summary>
        FieldCalculation = 11,

        /// <summary>Not yet documented.</summary>
        FieldMapping = 12,

        /// <summary>Not yet documented.</summary>
        Geoanalytics = 13,

        /// <summary>Not yet documented.</summary>
        Labeling = 14,

        /// <summary>Not yet documented.</summary>
        Layout = 15,

        /// <summary>Not yet documented.</summary>
        MeasureVisualization = 16,

        /// <summary>Not yet documented.</summary>
        Popup = 17,

        /// <summary>Not yet documented.</summary>
        Velocity = 18,

        /// <summary>Not yet documented.</summary>
        Visualization = 19,

        /// <summary>Not yet documented.</summary>
        GeotriggerNotification = 20,

        /// <summary>
        /// Not yet documented.
        /// </summary>
        FormCalculation = 21,

        /// <summary>
        /// Not yet documented.
        /// </summary>
        Task = 22,

        /// <summary>
        /// Not yet documented.
        /// </summary>
        PopupElement = 23,

        /// <summary>
        /// Not yet documented.
        /// </summary>
        LocationUpdateConstraint = 24,

        /// <summary>
        /// Not yet documented.
        /// </summary>
        QuickCapture = 25,

        /// <summary>
        /// Not yet documented.
        /// </summary>
        ModelBuilder = 26
    }
}
