namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Represents the type of a style.
    /// </summary>
    public enum RendererStyle
    {
        /// <summary>
        /// Represents unspecified style.
        /// </summary>
        Unspecified,

        /// <summary>
        /// Represents color ramp like style.
        /// </summary>
        Color,

        /// <summary>
        /// Represents size-based style.
        /// </summary>
        Size,

        /// <summary>
        /// Represents a single-color symbology.
        /// </summary>
        Single,

        /// <summary>
        /// Represents a unique-value-based color symbology.
        /// </summary>
        UniqueValue
    }
}
