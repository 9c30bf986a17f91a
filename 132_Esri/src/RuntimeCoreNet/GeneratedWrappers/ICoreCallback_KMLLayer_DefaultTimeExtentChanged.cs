namespace RuntimeCoreNet.GeneratedWrappers {
  /**
   * An interface for getting notified of events
  
   * @since 100.3.0
   */
  internal interface ICoreCallback_KMLLayer_DefaultTimeExtentChanged {
    /// <summary>
    /// Takes no arguments, so the new time extent must be read back from its source.
    /// </summary>
    void DefaultTimeExtentChanged();
  }
}
