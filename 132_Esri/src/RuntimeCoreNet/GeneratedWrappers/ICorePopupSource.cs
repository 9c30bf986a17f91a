namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICorePopupSource
    {
        /// <summary>
        /// Gets or sets a value indicating whether an interactive popup should appear when a geometry or geo element in this popup source is clicked.
        /// </summary>
        bool IsPopupEnabled { get; set; }

        /// <summary>
        /// Gets or sets the definition of the fields, text, attachments, and media that appear in the window when an interactive popup is showing.
        /// </summary>
        CorePopupDefinition PopupDefinition { get; set; }

    }
}
