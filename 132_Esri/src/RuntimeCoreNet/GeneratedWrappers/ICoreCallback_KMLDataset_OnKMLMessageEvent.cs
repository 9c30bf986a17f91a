namespace RuntimeCoreNet.GeneratedWrappers {
  /**
   * An interface for getting notified of events
  
   * 
  
   * Occurs when an informational message is sent.
  
   * @param message The message string.
   */
  internal interface ICoreCallback_KMLDataset_OnKMLMessageEvent {
    /// <summary>
    /// Receives the message already wrapped as a CoreString.
    /// </summary>
    void OnKMLMessageEvent(RuntimeCoreNet.GeneratedWrappers.CoreString message);
  }
}
