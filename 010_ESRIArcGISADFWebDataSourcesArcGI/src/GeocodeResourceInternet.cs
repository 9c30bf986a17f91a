/*
 * Implements a geocode resource reached through an internet data source. The GeocodeServerProxy is
 * built lazily from the data source definition, Service, identity and namespace substitute, then
 * cached until Dispose releases it. Validate replaces the base logic with a real proxy call run
 * under ValidationTimeout.
 */
using System;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
  [Serializable]
  public class GeocodeResourceInternet : GeocodeResourceBase
  {
    /// <summary>
    /// Not serialized, so after deserialization the proxy is rebuilt on the next read.
    /// </summary>
    [NonSerialized] private GeocodeServerProxy proxy = null;

    public GeocodeResourceInternet() : base() {}

    public GeocodeResourceInternet(string name, GISDataSourceInternet service)
    {
      Name = name;
      DataSource = service;
    }

			   
    public String Url
    {
      // The URL comes from GetResourceUrl with the fixed "GeocodeServer" segment; the proxy below
      // does not use this property.
      get { return GISDataSourceInternet.GetResourceUrl(this.DataSource.DataSourceDefinition,
                                                        this.Service,
                                                        "GeocodeServer"); }
    }
    public override GeocodeServerProxy GeocodeServerProxy
    {
      get
      {
        if (proxy == null)
        {
          // DataSource must derive from GISDataSourceBase here, or the cast throws
          // InvalidCastException.
          proxy = GeocodeServerProxy.Create(DataSource.DataSourceDefinition,
                                            Service,
                                            Identity.FromString(this.DataSource.Identity), null, ((GISDataSourceBase)DataSource).XmlNamespaceSubstitute);
        }

        return proxy;
      }
    }


    public override void Validate()
    {
      if (ValidationInterval == ValidationInterval.Never)
        return;

      if ((ValidationInterval == ValidationInterval.Always) ||
          ((ValidationInterval == ValidationInterval.OncePerSession) && (firstValidationForTheSession)))
      {
        // Keeps the proxy's own timeout so ValidationTimeout applies to this single call only.
        int timeout = GeocodeServerProxy.Timeout;
        GeocodeServerProxy.Timeout = ValidationTimeout;

        // Any cheap call works as a reachability check; if it throws, the timeout is still
        // restored and the session flags stay unchanged.
        try
        {
          GeocodeServerProxy.GetAddressFields();
        }
        finally
        {
          GeocodeServerProxy.Timeout = timeout;
        }
        // Reached only when GetAddressFields returned without throwing.
        validEarlier = true;
        firstValidationForTheSession = false;
        return;
      }

      if (!validEarlier)
        throw new Exception(ResourceUtility.GetResourceString("GeoprocessingResourceExceptionServiceWasNotValidEarlierInSession"));
    } 

    public override void Dispose()
    {
      // After this the proxy is null, so the next GeocodeServerProxy read creates a new one with
      // the current Service.
      base.Dispose();
      if (proxy != null)
      {
        proxy.Dispose();
        proxy = null;
      }
    }

  }
}
