namespace RuntimeCoreNet.GeneratedWrappers {
  /**
   * An interface for getting notified of events
  
   * 
  
   * Occurs when an event is raised on a KML node.
  
   * @since 100.3.0
  
   * @param eventTarget The node that the event occurred on.
   * @param eventType The type of KML node event that occurred.
   */
  internal interface ICoreCallback_KMLDataset_OnKMLNodeEvent {
    /// <summary>
    /// Managed form of the node event, with the target given as a wrapped CoreKMLNode instead of a
    /// raw handle.
    /// </summary>
    void OnKMLNodeEvent(RuntimeCoreNet.GeneratedWrappers.CoreKMLNode eventTarget, RuntimeCoreNet.GeneratedWrappers.CoreKMLDatasetEventType eventType);
  }
}
