// Written from its callers.
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
  /// <summary>
  /// Forwards each terrain edit event to its delegate and drops the call when none is set. The
  /// cookie is kept so the connection can later be unadvised.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class ITerrainEditEvents_SinkHelper : ITerrainEditEvents
  {
    /// <summary>
    /// Cookie returned when this sink is advised. Cleanup passes it to Unadvise, so it must stay
    /// unchanged while the sink is connected; it stays zero until set.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Each delegate field is public so the event provider can attach handlers directly; a null
    /// field means that event is ignored.
    /// </summary>
    public ITerrainEditEvents_OnBuildEventHandler m_OnBuildDelegate;

    public ITerrainEditEvents_OnUndoBuildEventHandler m_OnUndoBuildDelegate;

    public ITerrainEditEvents_OnRedoBuildEventHandler m_OnRedoBuildDelegate;

    public ITerrainEditEvents_OnReconcileEventHandler m_OnReconcileDelegate;

    public ITerrainEditEvents_OnUndoReconcileEventHandler m_OnUndoReconcileDelegate;

    public ITerrainEditEvents_OnRedoReconcileEventHandler m_OnRedoReconcileDelegate;

    /// <summary>
    /// Copies the field to a local before the null check, so a handler removed on another thread
    /// between check and call cannot cause a null reference. The envelope is passed on as received.
    /// </summary>
    public void OnBuild(ESRI.ArcGIS.Geometry.IEnvelope A_1)
    {
      var onBuildDelegate = this.m_OnBuildDelegate;
      if (onBuildDelegate != null) {
        onBuildDelegate(A_1);
        return;
      }
    }

    public void OnUndoBuild(ESRI.ArcGIS.Geometry.IEnvelope A_1)
    {
      var onUndoBuildDelegate = this.m_OnUndoBuildDelegate;
      if (onUndoBuildDelegate != null) {
        onUndoBuildDelegate(A_1);
        return;
      }
    }

    public void OnRedoBuild(ESRI.ArcGIS.Geometry.IEnvelope A_1)
    {
      var onRedoBuildDelegate = this.m_OnRedoBuildDelegate;
      if (onRedoBuildDelegate != null) {
        onRedoBuildDelegate(A_1);
        return;
      }
    }

    /// <summary>
    /// The reconcile callbacks carry no arguments and follow the same copy-then-invoke pattern.
    /// </summary>
    public void OnReconcile()
    {
      var onReconcileDelegate = this.m_OnReconcileDelegate;
      if (onReconcileDelegate != null) {
        onReconcileDelegate();
        return;
      }
    }

    public void OnUndoReconcile()
    {
      var onUndoReconcileDelegate = this.m_OnUndoReconcileDelegate;
      if (onUndoReconcileDelegate != null) {
        onUndoReconcileDelegate();
        return;
      }
    }

    public void OnRedoReconcile()
    {
      var onRedoReconcileDelegate = this.m_OnRedoReconcileDelegate;
      if (onRedoReconcileDelegate != null) {
        onRedoReconcileDelegate();
        return;
      }
    }

    /// <summary>
    /// Internal, so only this assembly creates sinks. Every delegate starts null and the cookie
    /// starts at zero, so events are dropped until a handler is assigned and the sink is advised.
    /// </summary>
    internal ITerrainEditEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnBuildDelegate = null;
      this.m_OnUndoBuildDelegate = null;
      this.m_OnRedoBuildDelegate = null;
      this.m_OnReconcileDelegate = null;
      this.m_OnUndoReconcileDelegate = null;
      this.m_OnRedoReconcileDelegate = null;
    }
  }
}
