// Written from its callers.
using System;
using System.Collections;
using System.Resources;

namespace ESRI.ArcGIS.ADF.Resources
{
  /// <summary>
  /// Looks up localizable strings in the string tables compiled into the ADF assemblies.
  /// </summary>
  [Serializable]
  public static class ResourceUtility
  {
    private static readonly Hashtable m_managers = Hashtable.Synchronized(new Hashtable());

    /// <summary>
    /// Gets a string from this assembly's own table (ESRI.ArcGIS.ADF.Resources.Resources).
    /// </summary>
    public static string GetStringResource(string name)
    {
      return GetString(typeof(ResourceUtility).Namespace + ".Resources", name, typeof(ResourceUtility));
    }

    /// <summary>
    /// Gets a string from the table <paramref name="baseName"/> in the assembly holding <paramref name="type"/>;
    /// the name itself when the table or the entry is missing.
    /// </summary>
    public static string GetString(string baseName, string name, Type type)
    {
      string key = baseName + "|" + type.Assembly.FullName;
      ResourceManager manager = m_managers[key] as ResourceManager;
      if (manager == null)
      {
        manager = new ResourceManager(baseName, type.Assembly);
        m_managers[key] = manager;
      }
      string value = null;
      try
      {
        value = manager.GetString(name);
      }
      catch (MissingManifestResourceException)
      {
      }
      return value ?? name;
    }
  }
}
