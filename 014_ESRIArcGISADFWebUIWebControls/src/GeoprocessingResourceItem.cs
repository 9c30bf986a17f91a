/*
 * Holds a geoprocessing resource. Parent lives in the view state under "pt" and only as a
 * GeoprocessingResourceManager. CreateResource finds or adds the data source keyed by
 * DataSourceName. It then adds a resource tagged "Geoprocessing", applies the parent's validation
 * timeout and loads the resource's state. The explicit clone builds a fresh item from saved state,
 * then copies the parent and clones the definition and any cloneable data.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.UI;
using System.Drawing.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;  
using ESRI.ArcGIS.ADF.Web.DataSources;
using Text = System.Text;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	[System.Serializable]
	public class GeoprocessingResourceItem : GISResourceItem, ICloneable
	{

		[XmlIgnore]
		public override ResourceManager Parent
		{
			get 
            {
                object gpGisResManager = this.ViewState["pt"];
                if (gpGisResManager != null)
                    return gpGisResManager as GeoprocessingResourceManager;
                return null;
            }
			set
			{
                // The "as" cast means a manager of any other type is stored as null, so the getter
                // then returns null.
                this.ViewState["pt"] = value as GeoprocessingResourceManager;
			}
		}
		public override IGISResource CreateResource()
		{
			if (FailedToInitialize)
			{
				//already failed to Initialize
				return null;
			}
			// Disposing first can also dispose and remove the data source when this resource was
			// its last one.
			if (m_resource != null) 
			{
				DisposeResource();
			}
			if (Definition == null)
			{
				return null;
			}

			// does this data source exist...create it if not.
			IGISDataSource dataSource = Parent.DataSourceManager.DataSources.Find(DataSourceName);
			// DataSourceName joins DataSourceDefinition and Identity, so items whose definitions
			// give the same pair share one data source.
			if (dataSource == null)
			{
				// add the data source instance to the data source manager.
				dataSource = Parent.DataSourceManager.AddDataSourceInstance(Definition.DataSourceType, DataSourceName, Definition.Identity, Definition.DataSourceDefinition);
			}

			// add the resource instance to the data source.
			m_resource = Parent.DataSourceManager.AddResourceInstanceToDataSource(
				dataSource, 
				Name, 
				Definition.ResourceDefinition, 
				Definition.DataSourceType,
                "Geoprocessing"
				);
			m_resource.ValidationTimeout = Parent.ValidationTimeOut;
			#region "State Management"
            m_resource.LoadState();
			#endregion
			return m_resource;
		}
		#region "ICloneable Members"
		object ICloneable.Clone() 
		{
			// A new instance is built rather than a memberwise copy, so the clone starts with no
			// resource and no failure flags.
			GISResourceItem ret = new GeoprocessingResourceItem();
			Hashtable hash = SaveToHashtable();
			ret.LoadFromHashtable(hash);
			ret.Parent = Parent;
			if (Definition != null)
			{
				ret.Definition = (GISResourceItemDefinition) Definition.Clone();
			}
			if (Data is ICloneable)
			{
				ret.Data = ((ICloneable) Data).Clone();
			}
			return ret;
		}
		#endregion
	}
}
