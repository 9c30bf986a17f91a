using System;
using System.Reflection;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
  /// <summary>
  /// Resource utility helper class
  /// </summary>
  public class ResourceUtility
  {
    ///<summary>
    /// Assemble name of the resource, change this if the name changes.
    ///</summary>
    public static string AssemblyName
    {
      set { assemblyName = value; }
      get { return assemblyName; }
    }

    /// <summary>
    /// This default must match the assembly name used in the component pack URIs.
    /// </summary>
    static string assemblyName = "ESRI.ArcGIS.Mapping.OfficeIntegration.WPF";
    
    /// <summary>
    /// Loads a style off a embedded file.
    /// </summary>
    /// <param name="path">Location of the file</param>
    /// <param name="key">The name of the style to</param>
    /// <returns>Style loaded from the file.</returns>
    public static Style LoadEmbeddedStyle(string path, string key)
    {
      ResourceDictionary dict = LoadEmbeddedDictionary(path);

      if (dict == null) 
        return null;

      // This returns null when the key exists but is not a Style. A missing key yields whatever
      // the dictionary indexer returns.
      return dict[key] as Style;
    }

    /// <summary>
    /// Loads a dictionary off a embedded file.
    /// </summary>
    /// <param name="path">Location of the file</param>
    /// <returns>Resource dictionary loaded from the file.</returns>
    public static ResourceDictionary LoadEmbeddedDictionary(string path)
    {
      // if the path does not include the component; add it
      if (!path.Contains(";component/"))
        // The site knows the base URI which is "pack://application:,,,/<AssemblyName>;component/"
        path = String.Format("{0};component/{1}", AssemblyName, path);

      // The result is null when the resource is not a ResourceDictionary.
      return Application.LoadComponent(new Uri(path, UriKind.Relative)) as ResourceDictionary;
    }
  }
}
