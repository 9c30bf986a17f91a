// Written from its callers.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ADF
{
  /// <summary>
  /// Releases COM objects (runtime callable wrappers) when they are no longer needed, either at once
  /// (ReleaseCOMObject) or, for objects handed to ManageLifetime, when the releaser is disposed.
  /// </summary>
  public class ComReleaser : IDisposable
  {
    private ArrayList m_objects = new ArrayList();

    /// <summary>
    /// Releases every reference the runtime holds on a COM object; managed objects are left alone.
    /// </summary>
    public static void ReleaseCOMObject(object o)
    {
      if (o != null && Marshal.IsComObject(o))
      {
        while (Marshal.ReleaseComObject(o) > 0)
        {
        }
      }
    }

    /// <summary>
    /// Keeps the object to be released when this releaser is disposed.
    /// </summary>
    public void ManageLifetime(object o)
    {
      if (o != null)
        m_objects.Add(o);
    }

    public void Dispose()
    {
      foreach (object o in m_objects)
        ReleaseCOMObject(o);
      m_objects.Clear();
    }
  }
}
