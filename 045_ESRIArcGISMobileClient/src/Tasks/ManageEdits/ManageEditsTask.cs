using System;
using System.Xml;
using System.Windows.Forms;

using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.ManageEdits
{
  /// <summary>
  /// The ManageEditsTask displays the UpdatesListPage.
  /// </summary>
  public class ManageEditsTask : Task, IDisposable
  {
    private UpdatesListPage _ulp;
    private bool m_disposed;

    /// <summary>
    /// Constructor
    /// </summary>
    public ManageEditsTask()
    {
      Name = Resources.ManageEdits;
      Description = Resources.ViewManageLocalEdits;
      LargeIcon = Utility.GetResourceIcon("ManageEdits", IconSize.Large);
    }

    /// <summary>
    /// Initialize this task. This method is called by the framework when it is necessary 
    /// to initialize the state of a task.
    /// </summary>
    protected internal override void Initialize()
    {
      base.Initialize();
    }

    /// <summary>
    /// Executes this task. This method is called by the framework when this task
    /// is ready to run. Run ManageEditsTask to display the UpdatesListPage
    /// </summary>
    public override void Execute()
    {
      // The wait cursor is shown while the page is built and the transition runs; if either
      // throws, the cursor is not reset.
      Cursor.Current = Cursors.WaitCursor;

      // A new page is created on every Execute, and the field keeps only the latest one, so
      // Dispose releases only the most recent page.
      _ulp = new UpdatesListPage();

      MobileApplication.Current.Transition(_ulp, true);

      Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Reads the state of this task from a xml file. Overrides Task.ReadXml(XmlReader reader).
    /// </summary>
    [Obsolete("Use ReadJson method")]
    public override void ReadXml(XmlReader reader)
    {
      base.ReadXml(reader);
    }

    /// <summary>
    /// Writes the state of this task. Overrides Task.WriteXml(XmlWriter writer).
    /// </summary>
    [Obsolete("Use WriteJson method")]
    public override void WriteXml(XmlWriter writer)
    {
      base.WriteXml(writer);
    }

    #region IDispose implementation.

    /// <summary>
    /// Disposes this object and releases its managed resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
    }

    /// <summary>
    /// Disposes this object and releases its managed resources.
    /// </summary>
    /// <param name="disposing">True to dispose managed resources.</param>
    protected void Dispose(bool disposing)
    {
      if (m_disposed)
        return;

      try
      {
        if (disposing)
        {
          if (_ulp != null)
          {
            _ulp.Dispose();
            // Clearing the reference stops a later path from using a page that has already been
            // disposed.
            _ulp = null;
          }
        }
      }
      finally
      {
        // Set in the finally block so the object counts as disposed even if disposing the page
        // throws, which makes a second Dispose call a no-op.
        m_disposed = true;
      }
    }

    #endregion
  }
}
