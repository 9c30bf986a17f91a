namespace EsriMapsDynamicsCRMPlugins.Tests
{
    using System;
    using System.Configuration;
    using CrmGeoServices;
    using Xunit;

    /// <summary>
    /// One service stand-in for the tests that sign in, geocode or enrich; it knows one account.
    /// </summary>
    public class GeoServicesFixture : IDisposable
    {
        public const string User = "crm.user";
        public const string Password = "p@ss(word)!";

        public GeoServicesServer Server { get; private set; }

        /// <summary>The portal URL a connection record holds.</summary>
        public string PortalUrl { get { return Server.BaseUrl + "sharing/"; } }

        public GeoServicesFixture()
        {
            // The world geocoder setting the code reads names the stand-in's port.
            var geocoder = new Uri(ConfigurationManager.AppSettings["WorldGeocodeServiceUrl"]);
            Server = new GeoServicesServer().AddAccount(User, Password).Start(geocoder.Port);
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    [CollectionDefinition("GeoServices")]
    public class GeoServicesCollection : ICollectionFixture<GeoServicesFixture>
    {
    }
}
