/*
 * Holds three separate extension collections: application extensions, project extensions and
 * tasks. The constructor creates each one empty, and only this class can replace them later.
 */
using ESRI.ArcGIS.Mobile.FeatureCaching.Synchronization;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client
{
  internal class AmeDictionaryEntry
  {
    public AmeDictionaryEntry()
    {
      ApplicationExtensions = new ExtensionCollection<ApplicationExtension>();
      ProjectExtensions = new ExtensionCollection<ProjectExtension>();
      Tasks = new ExtensionCollection<Task>();
    }

    public ExtensionCollection<ApplicationExtension> ApplicationExtensions { get; private set; }
    public ExtensionCollection<ProjectExtension> ProjectExtensions { get; private set; }
    public ExtensionCollection<Task> Tasks { get; private set; }
  }
}
