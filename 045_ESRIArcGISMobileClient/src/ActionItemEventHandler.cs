namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// When the user invokes(activates) an ActionItem, this is an event handler for that event
    /// </summary>
    /// <param name="sender">The ActionItem whose menu was activated</param>
    /// <param name="e">The event data.</param>
    public delegate void ActionItemEventHandler<T>(object sender, ActionItemEventArgs<T> e);
}
