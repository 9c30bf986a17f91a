/*
 * Points a QueryTask at one layer of a local map service, chosen by name or by numeric id. Public
 * overloads each supply one selector and pass null for the other to private overloads. These fetch
 * the service asynchronously or by blocking, then hand it to UpdateQueryTask. That helper resolves
 * the layer and sets Url to the layer's own URL, leaving Url untouched when the service has an
 * Error.
 */
using System;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
    public static class QueryTaskLocalExtensions
    {
        public static void InitializeWithLocalServiceAsync(this QueryTask queryTask, string path, string layerName, Action<LocalMapService> callback)
        {
            queryTask.InitializeWithLocalServiceAsync(path, layerName, null, callback);
        }

        public static void InitializeWithLocalServiceAsync(this QueryTask queryTask, string path, int layerId, Action<LocalMapService> callback)
        {
            queryTask.InitializeWithLocalServiceAsync(path, null, layerId, callback);
        }

        /// <summary>
        /// layerId is nullable so the name overloads can pass null; the four-argument shape keeps
        /// this private method distinct from the public three-argument ones.
        /// </summary>
        private static void InitializeWithLocalServiceAsync(this QueryTask queryTask, string path, string layerName, int? layerId, Action<LocalMapService> callback)
        {
            if (queryTask.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Query task")); }

            // UpdateQueryTask runs before the callback, so a missing layer throws
            // LocalServerException inside the completion delegate and the callback is not reached.
            LocalMapService.GetServiceAsync(path, 
                                            delegate(LocalMapService localMapSer) { UpdateQueryTask(queryTask, layerName, layerId, localMapSer);
                                                                                    if (callback != null) { callback(localMapSer); }});
        }

        public static LocalMapService InitializeWithLocalService(this QueryTask queryTask, string path, int layerId)
        {
            return queryTask.InitializeWithLocalService(path, null, layerId);
        }

        public static LocalMapService InitializeWithLocalService(this QueryTask queryTask, string path, string layerName)
        {
            return queryTask.InitializeWithLocalService(path, layerName, null);
        }

        private static LocalMapService InitializeWithLocalService(this QueryTask queryTask, string path, string layerName, int? layerId)
        {
            if (queryTask.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Query task")); }

            var localMapSer = LocalMapService.GetService(path);

            UpdateQueryTask(queryTask, layerName, layerId, localMapSer);

            return localMapSer;
        }

        private static void UpdateQueryTask(QueryTask queryTask, string layerName, int? layerId, LocalMapService localMapSer)
        {
            if (localMapSer.Error == null)
            {
                LayerDetails layerDetails = null;

                // Text naming the selector, used only in the not-found message; for example
                // layerId 3 gives "Id: 3" and layerName "Roads" gives "name: Roads".
                string searchKey = string.Empty;
                // A name wins over an id when both are set; both being null leaves layerDetails
                // null and so throws below.
                if (layerName != null)
                {
                    layerDetails = localMapSer.FindMapLayerDetails(layerName);
                    searchKey = "name: " + layerName;
                }
                else if (layerId.HasValue)
                {
                    layerDetails = localMapSer.FindMapLayerDetails(layerId.Value);
                    searchKey = "Id: " + layerId;
                }

                if (layerDetails == null)
                {
                    throw new LocalServerException(string.Format(Resources.QueryTask_CantFindLayer0In1, searchKey, "Map service"));
                }

                queryTask.Url = layerDetails.Url;
            }
        }
    }
}
