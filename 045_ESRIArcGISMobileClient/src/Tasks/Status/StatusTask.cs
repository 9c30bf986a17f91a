#if !WindowsCE
#define SILVERLIGHT
#endif
#if !SILVERLIGHT
using System;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.Status
{
  /// <summary>
  /// A user task for displaying device status and network status information.
  /// </summary>
  public class StatusTask : Task, IDisposable
  {
    #region Members

    private StatusMenuPage m_statusMenuPage;
    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="StatusTask"/> class.
    /// </summary>
    internal StatusTask()
    {
      m_statusMenuPage = new StatusMenuPage(this);
      Name = Properties.Resources.Status;
      Description = Properties.Resources.ViewDeviceStatus;
      LargeIcon = Utility.GetResourceIcon("Status", IconSize.Large);
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Executes the task.
    /// </summary>
    public override void Execute()
    {
      MobileApplication.Current.Transition(m_statusMenuPage);
    }

    #region IDisposable Members

    private bool m_disposed = false;

    /// <summary>
    /// Performs application-defined tasks associated with freeing, 
    /// releasing, or resetting unmanaged resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
    }

    private void Dispose(bool disposing)
    {
      if (this.m_disposed)
        return;

      try
      {
        if (disposing && m_statusMenuPage != null)
        {
          m_statusMenuPage.Dispose();
          m_statusMenuPage = null;
        }
      }
      finally
      {
        this.m_disposed = true;
      }
    }

    #endregion

    #endregion

  }
}
#endif
