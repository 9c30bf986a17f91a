/*
 * Points a Locator at a local geocode service built from a path and an optional locator name.
 * Overloads without a name forward null for it. The async form sets Url only when the service has
 * no Error and then calls any callback. The blocking form assigns Url from the returned service
 * directly. Busy locators are rejected before any lookup.
 */
using System;
using ESRI.ArcGIS.Client.Local;
using ESRI.ArcGIS.Client.Local.Properties;

namespace ESRI.ArcGIS.Client.Tasks
{
    public static class LocatorLocalExtensions
    {
        public static void InitializeWithLocalServiceAsync(this Locator locator, string path, Action<LocalGeocodeService> callback)
        {
            // Forwards null as locatorName, so this overload behaves exactly as the named one does
            // when given null.
            InitializeWithLocalServiceAsync(locator, path, null, callback);
        }

        public static void InitializeWithLocalServiceAsync(this Locator locator, string path, string locatorName, Action<LocalGeocodeService> callback)
        {
            if (locator.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Locator")); }

            LocalGeocodeService.GetServiceAsync(path, locatorName, delegate(LocalGeocodeService localGeocodeService)
                                  {
                    if (localGeocodeService.Error == null)
                    {
                        locator.Url = localGeocodeService.UrlGeocodeService;
                    }

                    if (callback != null) { callback(localGeocodeService); }
                });
        }

        public static LocalGeocodeService InitializeWithLocalService(this Locator locator, string path)
        {
            // Same null forwarding as the async overload, using the blocking lookup instead.
            return InitializeWithLocalService(locator, path, null);
        }

        public static LocalGeocodeService InitializeWithLocalService(this Locator locator, string path, string locatorName)
        {
            if (locator.IsBusy) { throw new InvalidOperationException(string.Format(Resources.Generic_0IsAlreadyinUse, "Locator")); }

            var localGeocodeService = LocalGeocodeService.GetService(path, locatorName);

            locator.Url = localGeocodeService.UrlGeocodeService;

            return localGeocodeService;
        }
    }
}
