/*
 * Builds lists of CountryCode entries, each pairing a two-letter code with a localized description
 * from StringResourcesManager, and sorts each list by that description. GetLimitedCountriesList
 * uses the short array and adds a GLOBAL entry. GetFullCountriesList uses the long array and adds
 * no GLOBAL entry. Each call creates a new resource manager and a new list, so callers may change
 * the result freely.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public static class CountryCodeHelper
    {
        /// <summary>
        /// Codes for the full list. Each one becomes a resource key when CountryCode is put in
        /// front of it.
        /// </summary>
        private static string[] codes = new[] { "AD","AE","AL","AR","AT","AU","BA","BE","BG","BH","BN","BR","BS","BW","BY","CA","CH","CL","CN","CO","CR","CZ",
                                                "DE","DK","EE","EG","ES","FI","FR","GB","GF","GI","GP","GR","HK","HR","HU","ID","IE","IL","IN","IS","IT","JO",
                                                "JP","KE","KH","KR","KW","KY","KZ","LB","LI","LS","LT","LU","LV","MA","MC","MD","ME","MK","MO","MQ","MT","MX",
                                                "MY","MZ","NA","NG","NL","NO","NZ","OM","PA","PE","PH","PL","PR","PT","QA","RE","RO","RS","RU","SA","SE","SG",
                                                "SI","SK","SM","SZ","TH","TR","TW","UA","US","UY","VA","VE","VI","VN","ZA" };

        private static string[] limitedCodes = new[] { "CA", "US" };

        public static List<CountryCode> GetLimitedCountriesList()
        {
            var stringService = new StringResourcesManager();
            if (stringService == null)
                return null;

            var lstCountries = new List<CountryCode>();
            foreach (var code in limitedCodes)
            {
                // The description is looked up under CountryCode plus the code, for example
                // CountryCodeUS for US.
                CountryCode cc = new CountryCode() { Code = code, Description = stringService.Get("CountryCode" + code) };
                lstCountries.Add(cc);
            }

            // This entry's code, GLOBAL, is in neither array. Its text comes from the
            // EnrichPackGlobal resource.
            CountryCode global = new CountryCode() { Code = "GLOBAL", Description = stringService.Get("EnrichPackGlobal") };
            lstCountries.Add(global);

            // String.CompareTo compares using the current culture, so the order follows the
            // localized descriptions rather than the codes.
            lstCountries.Sort((p1, p2) => { return p1.Description.CompareTo(p2.Description); });

            return lstCountries;
        }

        public static List<CountryCode> GetFullCountriesList()
        {
            var stringService = new StringResourcesManager();
            if(stringService == null)
                return null;

            var lstCountries = new List<CountryCode>();
            foreach (var code in codes)
            {
                CountryCode cc = new CountryCode() { Code = code, Description = stringService.Get("CountryCode" + code) };
                lstCountries.Add(cc);
            }

            lstCountries.Sort((p1, p2) => { return p1.Description.CompareTo(p2.Description); });

            return lstCountries;
        }
    }
}
