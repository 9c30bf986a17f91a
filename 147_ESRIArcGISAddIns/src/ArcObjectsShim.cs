/*
 * Creates a managed object from the assembly file and type named by Library and ClassName in the
 * current application domain, and holds it until Dispose, called directly or by the finalizer,
 * disposes it. While it is held, InteropUtil.OnAssemblyResolve stays attached to AssemblyResolve.
 */
namespace ESRI.ArcGIS.AddIns
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Xml;
  using System.Xml.Linq;

  [ComVisible(true)]
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal sealed class ArcObjectsShim : IDisposable
  {
    private object m_managedObject = null;

    public ArcObjectsShim()
    {
    }

    ~ArcObjectsShim()
    {
      Dispose();
    }

    public void Dispose()
    {
      // A second call does nothing, because the field is cleared on the first.
      if (m_managedObject != null)
      {
        if (m_managedObject is IDisposable)
          ((IDisposable)m_managedObject).Dispose();

        m_managedObject = null;

        AppDomain.CurrentDomain.AssemblyResolve -= InteropUtil.OnAssemblyResolve;
      }
    }

    private string ClassName { get; set; }

    private string Library { get; set; }

    private string Xml { get; set; }

    private string ArchivePath { get; set; }

    private object CreateObject()
    {
      object dynamicObject = null;
      AppDomain.CurrentDomain.AssemblyResolve += InteropUtil.OnAssemblyResolve;

      try
      {
        // Null or malformed Xml throws here, so creation fails and null is returned.
        var root = XElement.Parse(Xml).Name.LocalName;
        var isSoe = (root == "SOE");
        dynamicObject = AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(Library, ClassName);
      }
      catch
      {
        dynamicObject = null;
      }
      finally
      {
        // The handler stays attached only when an object was created, matching the detach in
        // Dispose.
        if (dynamicObject == null)
          AppDomain.CurrentDomain.AssemblyResolve -= InteropUtil.OnAssemblyResolve;
      }
      
      if (dynamicObject == null)
        return null;

      m_managedObject = dynamicObject;
      return m_managedObject;

    }
  }
}
