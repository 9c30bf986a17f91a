/*
 * Geoprocessing resource reached over the Internet. Url builds the service address from the data
 * source definition and the service name. GPServerProxy lazily creates one proxy from the
 * definition, service name, identity and namespace substitute, and then reuses it. Validate probes
 * the service according to ValidationInterval, and Dispose releases the proxy so that the next
 * access rebuilds it.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Xml.Serialization;
using System.Resources;
using System.Web.UI;
using System.IO;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable]
	public class GeoprocessingResourceInternet : GeoprocessingResourceBase
	{
		/// <summary>
		/// Not serialized, so after deserialization it is null and GPServerProxy recreates it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private GPServerProxy proxy;

		public GeoprocessingResourceInternet()
		{}

		public GeoprocessingResourceInternet(string name, GISDataSourceInternet service)
		{
			this.Name = name;
			this.DataSource = service;
		}

		public string Url
		{
			get { return GISDataSourceInternet.GetResourceUrl(this.DataSource.DataSourceDefinition, this.Service, Constants.AGS_GP_TYPE); }
		}

		public override GPServerProxy GPServerProxy
		{
			get
			{
				if (proxy == null)
					proxy = GPServerProxy.Create(this.DataSource.DataSourceDefinition, this.Service, Identity.FromString(this.DataSource.Identity), null,	((GISDataSourceBase)this.DataSource).XmlNamespaceSubstitute);
				return proxy;
			}
		}

		public override void Validate()
		{
			// Never skips the check, and Always probes on every call. OncePerSession probes only
			// on the session's first call. A later OncePerSession call passes only if an earlier
			// probe succeeded, since validEarlier is set only after GetExecutionType returns
			// without throwing.
			if (ValidationInterval == ValidationInterval.Never)
				return;
			if (ValidationInterval == ValidationInterval.Always || 
				(ValidationInterval == ValidationInterval.OncePerSession && firstValidationForTheSession))
			{
				// The validation call runs under the shorter validation timeout; the previous
				// timeout is restored whether the call returns or throws.
				int prevTimeout = this.GPServerProxy.Timeout;
				this.GPServerProxy.Timeout = ValidationTimeout;
				try
				{
					this.GPServerProxy.GetExecutionType();
				}
				finally
				{
					this.GPServerProxy.Timeout = prevTimeout;
				}
				validEarlier = true;
				firstValidationForTheSession = false;
				return;
			}
			if (!validEarlier)
				throw new Exception(ResourceUtility.GetResourceString("GeoprocessingResourceExceptionServiceWasNotValidEarlierInSession"));
		}

		public override void Dispose()
		{
			base.Dispose();
			if (proxy != null)
			{
				proxy.Dispose();
				proxy = null;
			}
		}
	}
}
