using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// A geocode resource of a GeocodeResourceManager: its definition and the candidate scores handed to the
    /// geocode resource it creates.
    /// </summary>
    [Serializable]
    public class GeocodeResourceItem : GISResourceItem, ICloneable
    {
        /// <summary>
        /// Instantiate an empty geocode resource item.
        /// </summary>
        public GeocodeResourceItem()
        {
        }

        /// <summary>
        /// Gets or sets the GeocodeResourceManager that holds this item.
        /// </summary>
        [XmlIgnore]
        public override ResourceManager Parent
        {
            get
            {
                object manager = this.ViewState["pt"];
                if (manager != null)
                    return manager as GeocodeResourceManager;
                return null;
            }
            set
            {
                this.ViewState["pt"] = value as GeocodeResourceManager;
            }
        }

        /// <summary>
        /// Gets or sets the lowest score a candidate needs to be returned.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GeocodeResourceItemMinCandidateScore")]
        [DefaultValue(10)]
        [NotifyParentProperty(true)]
        public int MinCandidateScore
        {
            get
            {
                object o = this.ViewState["mcs"];
                return (o == null) ? 10 : (int)o;
            }
            set { this.ViewState["mcs"] = value; }
        }

        /// <summary>
        /// Gets or sets the lowest score a candidate needs to count as a match.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GeocodeResourceItemMinMatchScore")]
        [DefaultValue(60)]
        [NotifyParentProperty(true)]
        public int MinMatchScore
        {
            get
            {
                object o = this.ViewState["mms"];
                return (o == null) ? 60 : (int)o;
            }
            set { this.ViewState["mms"] = value; }
        }

        /// <summary>
        /// Gets or sets whether all candidates are returned rather than only the best.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("GeocodeResourceItemShowAllCandidates")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool ShowAllCandidates
        {
            get
            {
                object o = this.ViewState["sac"];
                return (o != null) && (bool)o;
            }
            set { this.ViewState["sac"] = value; }
        }

        /// <summary>
        /// Creates the geocode resource in its data source through the data source manager and hands it the scores.
        /// </summary>
        public override IGISResource CreateResource()
        {
            if (FailedToInitialize)
                return null;
            if (m_resource != null)
                DisposeResource();
            if (Definition == null)
                return null;

            IGISDataSource dataSource = Parent.DataSourceManager.DataSources.Find(DataSourceName);
            if (dataSource == null)
            {
                dataSource = Parent.DataSourceManager.AddDataSourceInstance(Definition.DataSourceType, DataSourceName, Definition.Identity, Definition.DataSourceDefinition);
            }
            if (dataSource == null)
                return null;

            m_resource = Parent.DataSourceManager.AddResourceInstanceToDataSource(
                dataSource,
                Name,
                Definition.ResourceDefinition,
                Definition.DataSourceType,
                "Geocode");
            if (m_resource == null)
                return null;
            m_resource.ValidationTimeout = Parent.ValidationTimeOut;
            m_resource.LoadState();
            IGeocodeResource geocodeResource = m_resource as IGeocodeResource;
            if (geocodeResource != null)
            {
                geocodeResource.MinCandidateScore = MinCandidateScore;
                geocodeResource.MinMatchScore = MinMatchScore;
                geocodeResource.ShowAllCandidates = ShowAllCandidates;
            }
            return m_resource;
        }

        internal override void LoadFromHashtable(Hashtable hash)
        {
            base.LoadFromHashtable(hash);
            if (hash["mcs"] != null) MinCandidateScore = (int)hash["mcs"];
            if (hash["mms"] != null) MinMatchScore = (int)hash["mms"];
            if (hash["sac"] != null) ShowAllCandidates = (bool)hash["sac"];
        }

        internal override Hashtable SaveToHashtable()
        {
            Hashtable hash = base.SaveToHashtable();
            hash["mcs"] = MinCandidateScore;
            hash["mms"] = MinMatchScore;
            hash["sac"] = ShowAllCandidates;
            return hash;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
