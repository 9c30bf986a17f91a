/*
 * Defines the ArcGIS Server Internet data source. It creates resources for that source and keeps a
 * lazily built XML namespace substitute that survives across state saves. CreateResource handles
 * image map definitions itself and hands every other definition to DataSourceManager. The
 * InitProps getter first looks for a cached holder in State under keyInit and otherwise builds one
 * from the definition and identity; SaveState writes it back. Two static helpers build resource
 * URLs and split them apart again.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.Geometry;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    #region Data Source
    [Serializable]
    public class GISDataSourceInternet : GISDataSourceBase
    {
        private const string keyInit = "GISDataSourceInternet_InitProps";
        public override string DataSourceType
        {
            get { return "ArcGIS Server Internet"; }
        }
        /// <summary>
        /// A Map resource whose definition counts as an image definition becomes an
        /// ImageResourceInternet. Every other case goes to the DataSourceManager instance, which
        /// receives this DataSourceType and the resource type name as a string.
        /// </summary>
        public override IGISResource CreateResource(ResourceInfo resourceInfo, string name)
        {
            IGISResource resource = null;
            if (resourceInfo.Type == ResourceType.Map &&
                ImageResourceBase.IsImageResourceDefinition(resourceInfo.ResourceDefinition))
            {
                IMapResource imgResource = new ImageResourceInternet(name, this);
                imgResource.ResourceDefinition = resourceInfo.ResourceDefinition;
                resource = imgResource;
                
            }
            else
                resource = DataSourceManager.GetInstance(null, null).CreateResourceInstance(name, resourceInfo.ResourceDefinition, this.DataSourceType, resourceInfo.Type.ToString());
            return resource;
        }
        //Constructors
        public GISDataSourceInternet() : this(String.Empty, String.Empty, String.Empty) {}
        public GISDataSourceInternet(string name, string dataSourceDefinition) : this(name, String.Empty, dataSourceDefinition) {}
        public GISDataSourceInternet(string name, string identity, string dataSourceDefinition) : base(name, identity, dataSourceDefinition) { }
        public string CatalogUrl
        {
            // The data source definition doubles as the catalog URL.
            get { return this.DataSourceDefinition; }
        }

        /// <summary>
        /// Marked Serializable so it can sit in the State hashtable between requests.
        /// </summary>
        [Serializable]
        private class RequiresInitProps
        {
            public string XmlNamespaceSubstitute = null;
            //Constructors
            public RequiresInitProps()
            {
            }
            public RequiresInitProps(GISDataSourceInternet ds)
            {
                if (ds == null)
                    return;

                // With no definition the substitute stays null rather than being derived.
                if (String.IsNullOrEmpty(ds.DataSourceDefinition))
                    return;

                this.XmlNamespaceSubstitute = Converter.GetXmlNamespaceSubstitute(ds.DataSourceDefinition, ADF.Identity.FromString(ds.Identity));
            }
        }
        private RequiresInitProps initProps;
        public override string XmlNamespaceSubstitute
        {
            get
            {
                return InitProps.XmlNamespaceSubstitute;
            }
            set
            {
                InitProps.XmlNamespaceSubstitute = value;
            }
        }
        /// <summary>
        /// The holder is resolved once per instance. An entry in State that is not a
        /// RequiresInitProps yields null from the cast, so a fresh one is built.
        /// </summary>
        RequiresInitProps InitProps
        {
            get
            {
                if (initProps == null)
                {
                    if (State != null)
                    {
                        object props = State[keyInit];
                        if (props != null)
                            initProps = props as RequiresInitProps;
                    }
                    if (initProps == null)
                        initProps = new RequiresInitProps(this);
                }
                return initProps;
            }
        }

        public override Hashtable SaveState()
        {
            // The base state is saved first. The holder is then added only if InitProps was
            // actually touched, so a holder that was never built is not stored.
            base.SaveState();
            if (State != null)
            {
                if (initProps != null)
                    State[keyInit] = initProps;
            }

            return State;
        }

        /// <summary>
        /// Every "/list.agsx" is removed and a slash is ensured before the service is appended. For
        /// example, "a/list.agsx" with "S" and "MapServer" gives "a/S/MapServer".
        /// </summary>
        public static string GetResourceUrl(string catalogUrl, string service, string soType)
        {
            string url = catalogUrl.Replace("/list.agsx", "");
            if (!url.EndsWith("/"))
                url += "/";

            url += service + "/" + soType;

            return url;
        }

        /// <summary>
        /// Trailing slashes are trimmed, and the last two segments become soType and service. For
        /// example, "h/x/S/MapServer/" gives soType "MapServer", service "S" and server "h/x". With
        /// fewer than three segments, all three outputs stay null.
        /// </summary>
        public static void FromResourceUrl(string resourceUrl, out string server, out string service, out string soType)
        {
            server = service = soType = null;
            if (String.IsNullOrEmpty(resourceUrl))
                return;

            char[] charsToTrim = { '/' };
            resourceUrl = resourceUrl.TrimEnd(charsToTrim);

            string[] pieces = resourceUrl.Split(charsToTrim);
            if (pieces.Length < 3)
                return;

            soType = pieces[pieces.Length - 1];
            service = pieces[pieces.Length - 2];

            server = resourceUrl.Substring(0, resourceUrl.LastIndexOf("/" + service + "/" + soType));
        }

    }
    #endregion
}
