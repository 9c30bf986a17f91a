namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// The explicit values 1 to 5 keep each scheme at a fixed number; default(S52ColorScheme) is
    /// zero, which is not a defined scheme.
    /// </summary>
    public enum S52ColorScheme
    {
        /// <summary>
        /// Use colors designed for daytime, bright back ground.
        /// </summary>
        DayBright = 1,

        /// <summary>
        /// Use colors designed for daytime, black back ground.
        /// </summary>
        DayBlackBack = 2,

        /// <summary>
        /// Use colors designed for daytime, white back ground.
        /// </summary>
        DayWhiteBack = 3,

        /// <summary>
        /// Use muted colors designed to reduce eyestrain when using at dusk.
        /// </summary>
        Dusk = 4,

        /// <summary>
        /// Use colors designed for use at night. Colors and symbols will be rendered to be as bright as they would be during the day (except for the back ground which is rendered as near black).
        /// </summary>
        Night = 5
    }
}
