namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Utility class as a C# interface placeholder for the core API.
    /// </summary>
    internal interface ICoreLoadable
    {
        /// <summary>
        /// Gets any load error encountered when attempting to load.
        /// </summary>
        CoreError LoadError { get; }

        /// <summary>
        /// Gets the layer's load status.
        /// </summary>
        CoreLoadStatus LoadStatus { get; }

        /// <summary>
        /// Sets a callback function that is called when the layer's load operation completes, with or without an error.
        /// This call stomps any callback already set.
        /// </summary>
        /// <param name="callback">A callback object.</param>
        void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading callback);


        /// <summary>
        /// Sets a callback function that is called when the layer's load status has changed.
        /// This call stomps any callback already set.
        /// </summary>
        /// <param name="callback">A callback object.</param>
        void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged callback);

        /// <summary>
        /// Cancels loading of the layer.
        /// </summary>
        void CancelLoad();

        /// <summary>
        /// Loads the layer.
        /// </summary>
        void Load();

        /// <summary>
        /// Retries the layer's load operation.
        /// </summary>
        void RetryLoad();
    }
}
