namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
  /// <summary>
  /// Interface defines actions that can be added to key
  /// </summary>
  internal interface IKeyAction
  {
    /// <summary>
    /// Perform the actual action.
    /// </summary>
    void DoAction();

    /// <summary>
    /// Gets value indicating if the result of last DoAction was true.
    /// </summary>
    bool IsActive { get; }

    /// <summary>
    /// Gets value indicating if the action is able to process DoAction method.
    /// </summary>
    bool IsEnabled { get; }
  }
}
