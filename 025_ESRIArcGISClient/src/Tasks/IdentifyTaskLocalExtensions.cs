using System;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Local.Internal;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
  public static class IdentifyTaskLocalExtensions
  {
    /// <summary>
    /// Busy tasks are refused before any service lookup so a running identify keeps its URL.
    /// </summary>
    public static void InitializeWithLocalServiceAsync(this IdentifyTask identifyTask, string path, Action<LocalMapService> callback)
    {
      if (identifyTask.IsBusy)
      {
        throw new InvalidOperationException(String.Format(Resources.Generic_0IsAlreadyinUse, "Identify Task"));
      }

      LocalMapService.GetServiceAsync(path,
                                      (LocalMapService localMapService) =>
                                        {
                                          // The URL is updated only on success, but the callback
                                          // fires either way so the caller sees the error.
                                          if (localMapService.Error == null)
                                          {
                                            identifyTask.Url = localMapService.UrlMapService;
                                          }
                                          if (callback != null)
                                          {
                                            callback(localMapService);
                                          }
                                        }
                                     );
    }

      /// <summary>
      /// Retrives the local map service for the specified path, or creates it if not already in the server, and updates the identify task's url property with the map service's Url.
      /// Warning: Starts up a local service synchronously on the UI thread until completed.  Use asynchronous Start method in most cases or specify a SynchronizationContext to use for the callback.
      /// </summary>
      /// <param name="identifyTask">The identify task needing a local map service.</param>
      /// <param name="path">Path of map files(only .mpk and .mxd are supported), folders(File folders (.gdb), SDE connection files(.sde), workspace folders of shapefiles or coverages).</param>
      /// <returns>Returns the local map service when the service is successfully retrieved from the server or when an error occurs.</returns>
      public static LocalMapService InitializeWithLocalService(this IdentifyTask identifyTask, string path)
      {
          if (identifyTask.IsBusy)
          {
              throw new InvalidOperationException(String.Format(Resources.Generic_0IsAlreadyinUse, "Identify Task"));
          }

          // Blocks until started and throws if a service on the same path is starting or stopping.
          var service = LocalMapService.GetService(path);
          identifyTask.Url = service.UrlMapService;

          return service;
      }

  }
}
