/*
 * Points a FindTask at a local map service found by path. The async form sets Url inside the
 * completion callback only when the service reports no Error, then passes the service on. The
 * blocking form sets Url straight from the returned service. Both reject a busy task first.
 */
using System;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
    public static class FindTaskLocalExtensions
    {
        public static void InitializeWithLocalServiceAsync(this FindTask findTask, string path, Action<LocalMapService> callback)
        {
            // Rejects a task whose IsBusy is set, before any service lookup starts, so its Url is
            // not switched during a call.
            if (findTask.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Find Task")); }

            LocalMapService.GetServiceAsync(path, delegate(LocalMapService localMapService)
                                      {
                    if (localMapService.Error == null)
                    {
                        findTask.Url = localMapService.UrlMapService;
                    }

                    if (callback != null) { callback(localMapService); }
                });
        }

        public static LocalMapService InitializeWithLocalService(this FindTask findTask, string path)
        {
            if (findTask.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Find Task")); }

            var localMapService = LocalMapService.GetService(path);

            findTask.Url = localMapService.UrlMapService;

            return localMapService;
        }
    }
}
