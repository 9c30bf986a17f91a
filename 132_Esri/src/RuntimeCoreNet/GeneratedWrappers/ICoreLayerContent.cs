namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICoreLayerContent
    {
        /// <summary>
        /// Gets a value indicating whether or not the visibility of the layer is writable.
        /// </summary>
        bool CanChangeVisibility { get; }

        /// <summary>
        /// Gets or sets a value indicating whether or not the layer is visible.
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// Gets the name of the layer.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets or sets a value indicating whether or not the layer appears in a map's legend.
        /// </summary>
        bool ShowInLegend { get; set; }

        /// <summary>
        /// Gets the list of layers at the next level down.
        /// </summary>
        CoreArrayObservable SubLayerContents { get; }

        /// <summary>
        /// Sets a callback function that is called when the layer's sub layer contents has changed.
        /// This call stomps any callback already set.
        /// </summary>
        /// <param name="callback">A callback object.</param>
        void SetSubLayerContentChangedCallback(ICoreCallback_LayerContent_SubLayerContentChanged callback);

        /// <summary>
        /// Fetches the legend information for this layer.
        /// Utility property as a C# interface placeholder for the core API.
        /// </summary>
        CoreTask FetchLegendInfosAsync();

        /// <summary>
        /// Determines whether the layer is visible at a specified map scale.
        /// Utility property as a C# interface placeholder for the core API.
        /// </summary>
        /// <param name="scale">The map scale.</param>
        bool IsVisibleAtScale(double scale);

    }
}
