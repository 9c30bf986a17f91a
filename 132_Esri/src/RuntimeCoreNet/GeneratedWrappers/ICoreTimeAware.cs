namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICoreTimeAware
    {
        /// <summary>
        /// Gets the full time extent of the layer.
        /// </summary>
        CoreTimeExtent FullTimeExtent { get; }

        /// <summary>
        /// Gets or sets a value indicating whether time filtering is enabled.
        /// </summary>
        bool IsTimeFilteringEnabled { get; set; }

        /// <summary>
        /// Gets a value indicating whether the layer supports time.
        /// </summary>
        bool SupportsTimeFiltering { get; }

        /// <summary>
        /// Gets the time interval.
        /// </summary>
        CoreTimeValue TimeInterval { get; }

        /// <summary>
        /// Gets or sets the time offset.
        /// </summary>
        CoreTimeValue TimeOffset { get; set; }

        /// <summary>
        /// Sets a callback function that is called when the layer's full time extent has changed.
        /// This call stomps any callback already set.
        /// </summary>
        /// <param name="callback">A callback object.</param>
        void SetFullTimeExtentChangedCallback(ICoreCallback_TimeAware_FullTimeExtentChanged callback);
    }
}
