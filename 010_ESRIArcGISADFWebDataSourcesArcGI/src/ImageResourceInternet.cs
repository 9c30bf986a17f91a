/*
 * Image service resource reached over the Internet, built the same way as the geoprocessing
 * resource. Url builds the ImageServer address. ImageServerProxy lazily creates and caches a
 * single proxy from the data source settings. Validate probes the service according to
 * ValidationInterval, and Dispose releases the proxy.
 */
using System;
using System.Drawing;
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
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable]
	public class ImageResourceInternet : ImageResourceBase
	{
		/// <summary>
		/// Excluded from serialization. A deserialized instance starts with null here, and
		/// ImageServerProxy rebuilds the proxy when it is first read.
		/// </summary>
		[NonSerialized]
		private ImageServerProxy proxy;

		public ImageResourceInternet()
		{}

		public ImageResourceInternet(string name, GISDataSourceInternet service)
		{
			this.Name = name;
			this.DataSource = service;
		}

		public string Url
		{
			get { return GISDataSourceInternet.GetResourceUrl(this.DataSource.DataSourceDefinition, this.Service, Constants.AGS_IMAGESERVER_TYPE); }
		}

		public override ImageServerProxy ImageServerProxy
		{
			get
			{
				if (proxy == null)
					proxy = ImageServerProxy.Create(this.DataSource.DataSourceDefinition, this.Service, Identity.FromString(this.DataSource.Identity), null, ((GISDataSourceBase)this.DataSource).XmlNamespaceSubstitute);
				return proxy;
			}
		}

		/// <summary>
		/// Determines whether resource is available and excepts if not.
		/// </summary>
		public override void Validate()
		{
			if (ValidationInterval == ValidationInterval.Never)
				return;
			if (ValidationInterval == ValidationInterval.Always || 
				(ValidationInterval == ValidationInterval.OncePerSession && firstValidationForTheSession))
			{
				// GetVersion is used as a cheap availability probe under the validation timeout;
				// the original timeout is restored whether it returns or throws.
				int prevTimeout = this.ImageServerProxy.Timeout;
				this.ImageServerProxy.Timeout = ValidationTimeout;
				try
				{
					this.ImageServerProxy.GetVersion();
				}
				finally
				{
					this.ImageServerProxy.Timeout = prevTimeout;
				}
				validEarlier = true;
				firstValidationForTheSession = false;
				return;
			}
			// Reached for OncePerSession after the first call. It passes only if an earlier probe
			// set validEarlier, which happens only when GetVersion returned without throwing.
			if (!validEarlier)
				throw new Exception(ResourceUtility.GetResourceString("GeoprocessingResourceExceptionServiceWasNotValidEarlierInSession"));
		}

		public override void Dispose()
		{
			// The proxy is set to null after disposal, so a later ImageServerProxy read creates a
			// fresh proxy rather than returning the disposed one.
			base.Dispose();
			if (proxy != null)
			{
				proxy.Dispose();
				proxy = null;
			}
		}

	}
}
