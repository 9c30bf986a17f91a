/*
 * Base for geoprocessing resources. It stores the service name as the resource definition and
 * leaves GPServerProxy abstract for subclasses to supply. IGeoprocessingFunctionality is the only
 * functionality it creates or reports as supported. Changing the definition disposes the resource
 * first, so a subclass that caches a proxy drops it and builds a new one for the new service on
 * its next access.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Xml.Serialization;
using System.Resources;
using System.Web.SessionState;

using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
	[Serializable()]
	public abstract class GeoprocessingResourceBase : GISResourceBase, IGeoprocessingResource
	{
		#region constructors

		public GeoprocessingResourceBase()
		{
		}

		public GeoprocessingResourceBase(string name, GISDataSourceBase dataSource)
		{
			this.Name = name;
			this.DataSource = dataSource;
		}
		#endregion constructors 

		#region properties
		public string Service
		{
			get { return this.ResourceDefinition; }
			set { this.ResourceDefinition = value; }
		}

		public override string ResourceDefinition
		{
			get { return this.resourceDefinition; }
			set
			{
				// Assigning the current value does nothing. A different value first calls the
				// virtual Dispose, so state tied to the old service is released before the new
				// name is stored.
				if (value != resourceDefinition)
				{
					Dispose();
					resourceDefinition = value;
				}
			}
		}

		public abstract GPServerProxy GPServerProxy
		{ get; }

		public bool CacheInApplicationState 
		{ 
			get; 
			set; 
		}

		public int CacheTimeOut 
		{ 
			get; 
			set; 
		}

		public override bool SupportsFunctionality(Type functionalityType)
		{
			if (functionalityType == typeof(IGeoprocessingFunctionality))
				return true;
			return false;
		}

		/// <summary>
		/// Returns null for any type other than IGeoprocessingFunctionality, which matches what
		/// SupportsFunctionality reports.
		/// </summary>
		public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
		{
			IGISFunctionality igf = null;
			if (functionalityType == typeof(IGeoprocessingFunctionality))
			{
				igf = new GeoprocessingFunctionality(functionalityName, this);
			}
			return igf;
		}

		#endregion properties

	}
}
