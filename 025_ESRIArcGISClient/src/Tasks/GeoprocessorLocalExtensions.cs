/*
 * Points a Geoprocessor at one tool of a local geoprocessing service, given by package path and
 * service type. The tool URL is the service URL plus a slash and the tool name. The async form
 * sets it only when Error is null and invokes any non-null callback either way. The blocking form
 * sets it without checking Error.
 */
using System;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
    public static class GeoprocessorLocalExtensions
    {
        public static void InitializeWithLocalServiceAsync(this Geoprocessor geoprocessor, string path, string toolname, GPServiceType gpServiceType, Action<LocalGeoprocessingService> callback)
        {
            if (geoprocessor.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Geoprocessor")); }

            LocalGeoprocessingService.GetServiceAsync(path, gpServiceType, delegate(LocalGeoprocessingService localGeoproSer)
                                 {
                                     if (localGeoproSer.Error == null)
                                     {
                                         // If UrlGeoprocessingService is "S" and toolname is
                                         // "Buffer", Url becomes "S/Buffer"; a null toolname
                                         // concatenates as empty and yields "S/".
                                         geoprocessor.Url = localGeoproSer.UrlGeoprocessingService + "/" + toolname;
                                     }
                                     if (callback != null) { callback(localGeoproSer); }
                                 });
        }

        public static LocalGeoprocessingService InitializeWithLocalService(this Geoprocessor geoprocessor, string path, string toolname, GPServiceType gpServiceType)
        {
            if (geoprocessor.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Geoprocessor")); }

            var localGeoproSer = LocalGeoprocessingService.GetService(path, gpServiceType);

            geoprocessor.Url = localGeoproSer.UrlGeoprocessingService + "/" + toolname;

            return localGeoproSer;
        }
    }
}
