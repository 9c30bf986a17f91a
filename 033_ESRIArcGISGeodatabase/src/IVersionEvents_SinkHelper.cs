/*
 * A COM sink for version events. It forwards each of eight callbacks to its own delegate field,
 * unchanged. Any field left null makes that callback a no-op, so a helper can carry only the
 * handlers it was given. m_dwCookie holds the connection cookie that identifies this sink when it
 * is unadvised.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class IVersionEvents_SinkHelper : IVersionEvents
  {
    public int m_dwCookie;

    /// <summary>
    /// There is one delegate slot per callback. The constructor starts them all as null, and each
    /// method invokes only its own slot.
    /// </summary>
    public IVersionEvents_OnConflictsDetectedEventHandler m_OnConflictsDetectedDelegate;

    public IVersionEvents_OnReconcileEventHandler m_OnReconcileDelegate;

    public IVersionEvents_OnRefreshVersionEventHandler m_OnRefreshVersionDelegate;

    public IVersionEvents_OnRedefineVersionEventHandler m_OnRedefineVersionDelegate;

    public IVersionEvents_OnArchiveUpdatedEventHandler m_OnArchiveUpdatedDelegate;

    public IVersionEvents_OnBeginReconcileEventHandler m_OnBeginReconcileDelegate;

    public IVersionEvents_OnPostEventHandler m_OnPostDelegate;

    public IVersionEvents_OnDeleteVersionEventHandler m_OnDeleteVersionDelegate;

    /// <summary>
    /// The three arguments are passed by ref, so any values the handler assigns flow back to the
    /// COM caller. With no delegate set, they return unchanged.
    /// </summary>
    public void OnConflictsDetected(ref bool A_1, ref bool A_2, ref string A_3)
    {
      var onConflictsDetectedDelegate = this.m_OnConflictsDetectedDelegate;
      if (onConflictsDetectedDelegate != null) {
        onConflictsDetectedDelegate(ref A_1, ref A_2, ref A_3);
        return;
      }
    }

    /// <summary>
    /// The string and flag are passed through as received, with no checks.
    /// </summary>
    public void OnReconcile(string A_1, bool A_2)
    {
      var onReconcileDelegate = this.m_OnReconcileDelegate;
      if (onReconcileDelegate != null) {
        onReconcileDelegate(A_1, A_2);
        return;
      }
    }

    /// <summary>
    /// Takes no arguments, so the handler is only notified that the refresh happened.
    /// </summary>
    public void OnRefreshVersion()
    {
      var onRefreshVersionDelegate = this.m_OnRefreshVersionDelegate;
      if (onRefreshVersionDelegate != null) {
        onRefreshVersionDelegate();
        return;
      }
    }

    public void OnRedefineVersion(string A_1, string A_2)
    {
      var onRedefineVersionDelegate = this.m_OnRedefineVersionDelegate;
      if (onRedefineVersionDelegate != null) {
        onRedefineVersionDelegate(A_1, A_2);
        return;
      }
    }

    /// <summary>
    /// The argument is forwarded as a plain object, so the handler must cast it to whatever type it
    /// expects.
    /// </summary>
    public void OnArchiveUpdated(object A_1)
    {
      var onArchiveUpdatedDelegate = this.m_OnArchiveUpdatedDelegate;
      if (onArchiveUpdatedDelegate != null) {
        onArchiveUpdatedDelegate(A_1);
        return;
      }
    }

    public void OnBeginReconcile(string A_1)
    {
      var onBeginReconcileDelegate = this.m_OnBeginReconcileDelegate;
      if (onBeginReconcileDelegate != null) {
        onBeginReconcileDelegate(A_1);
        return;
      }
    }

    public void OnPost(string A_1)
    {
      var onPostDelegate = this.m_OnPostDelegate;
      if (onPostDelegate != null) {
        onPostDelegate(A_1);
        return;
      }
    }

    public void OnDeleteVersion(string A_1)
    {
      var onDeleteVersionDelegate = this.m_OnDeleteVersionDelegate;
      if (onDeleteVersionDelegate != null) {
        onDeleteVersionDelegate(A_1);
        return;
      }
    }

    /// <summary>
    /// The constructor is internal, so only code in this assembly creates helpers. Starting the
    /// cookie at 0 and every delegate at null means no callback does anything until a slot is
    /// assigned.
    /// </summary>
    internal IVersionEvents_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_OnConflictsDetectedDelegate = null;
      this.m_OnReconcileDelegate = null;
      this.m_OnRefreshVersionDelegate = null;
      this.m_OnRedefineVersionDelegate = null;
      this.m_OnArchiveUpdatedDelegate = null;
      this.m_OnBeginReconcileDelegate = null;
      this.m_OnPostDelegate = null;
      this.m_OnDeleteVersionDelegate = null;
    }
  }
}
