/*
 * Points a GeometryService at the local geometry service, which needs no path. The async form sets
 * Url only when the fetched service has no Error. It still hands the service to the callback on
 * failure, so the caller can read Error. The blocking form assigns Url from the returned service
 * without checking Error.
 */
using System;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
    public static class GeometryServiceLocalExtensions
    {
        public static void InitializeWithLocalServiceAsync(this GeometryService geometryService, Action<LocalGeometryService> callback)
        {
            if (geometryService.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Geometry Service")); }

            LocalGeometryService.GetServiceAsync(delegate(LocalGeometryService localGeometryService)
            {
                if (localGeometryService.Error == null)
                {
                    geometryService.Url = localGeometryService.UrlGeometryService;
                }

                // Runs whether or not Url was set; a null callback is skipped.
                if (callback != null) { callback(localGeometryService); }
            });
        }

        public static LocalGeometryService InitializeWithLocalService(this GeometryService geometryService)
        {
            if (geometryService.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Geometry Service")); }

            var localGeometryService = LocalGeometryService.GetService();

            geometryService.Url = localGeometryService.UrlGeometryService;

            return localGeometryService;
        }
    }
}
