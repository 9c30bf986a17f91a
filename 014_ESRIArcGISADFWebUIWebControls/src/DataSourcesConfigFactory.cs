/*
 * Builds the data source settings from XML config files and keeps one instance cached so that
 * pages reuse it. DataSourcesConfigFactory.Create picks the cache to use: a static field at design
 * time or with no page, application state on a first (non-postback) request, and session state on
 * postbacks. A fresh build runs only when the chosen cache is empty. DataSourcesConfig.fromXml
 * fills DataSources at once. DiscoveryConfigs reads the same files again on first access. Parsing
 * goes through one file loop that passes each DataSource element to a node callback; the helpers
 * turn a bad node into a null result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml;
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    //Warning: Changes to this file should be considered carefully.  This is a cached object and changes may require application restarts.
    internal class DataSourcesConfigFactory
    {
        /// <summary>
        /// Last config returned by Create on any path; the design-mode branch reads it back, so
        /// design-time callers share one instance for the life of the AppDomain.
        /// </summary>
        private static DataSourcesConfig _servicesConfig = null;

        /// <summary>
        /// A null page is handled like design mode. Application state is used only on non-postback
        /// requests and session state otherwise, so postbacks in a session share that session's
        /// copy. If no session exists, the fallback below builds a new instance for this call
        /// alone, without caching it.
        /// </summary>
        internal static DataSourcesConfig Create(Page page)
        {
            DataSourcesConfig retval = null;
            //if in design mode, cache locally, there won't be any sessions,e tc. - plus there won't be any reason to refresh
            if ((page == null) || (page != null && Utility.IsDesignMode(page)))
            {
                if (_servicesConfig == null)
                {
                    _servicesConfig = newDataSourcesConfig(page);
                    retval = _servicesConfig;
                }
                else
                {
                    retval = _servicesConfig;
                }
            }
            else if (page != null && !page.IsPostBack && page.Application != null)
            {
                retval = (page.Application["DataSourcesConfig"] as DataSourcesConfig);
                if (retval == null)
                {
                    retval = newDataSourcesConfig(page);
                    page.Application["DataSourcesConfig"] = retval;
                }
            }
            else
            {
                HttpSessionState session = ESRI.ArcGIS.ADF.Web.Utility.CurrentHttpSession;
                if (session != null)
                {
                    retval = (session["DataSourcesConfig"] as DataSourcesConfig);
                    if (retval == null)
                    {
                        retval = newDataSourcesConfig(page);
                        session["DataSourcesConfig"] = retval;
                    }
                }
            }
            // Reached when there is no session, or when the application or session branch was
            // skipped, so the caller never gets null.
            if (retval == null)
            {
                retval = newDataSourcesConfig(page);
            }
            // Overwritten on every path, so the design-mode cache holds whatever instance was
            // returned most recently.
            _servicesConfig = retval;
            return retval;
        }

        /// <summary>
        /// Parse errors go to the page trace only when a page exists. With a null page they are
        /// dropped, and the caller still gets whatever entries did load.
        /// </summary>
        private static DataSourcesConfig newDataSourcesConfig(Page page)
        {
            List<string> errors;
            DataSourcesConfig dataSourcesConfig =  DataSourcesConfig.fromXml(out errors);
            if (page != null)
            {
                foreach (string error in errors)
                {
                    Utility.Trace(page, "Data Source Config", error);
                }
            }
            return dataSourcesConfig;
        }
    }
    //Warning: Changes to this file should be considered carefully.  This is a cached object and changes may require application restarts.

    [Serializable]
    internal class DataSourcesConfig
    {
        /// <summary>
        /// Stops DiscoveryConfigs from scanning the config files again after its first load.
        /// </summary>
        private bool retrievedDataSourceDiscovery = false;
        /// <summary>
        /// Keyed by each DataSource element's name attribute and filled once, in fromXml.
        /// </summary>
        public Dictionary<string, DataSourceConfig> DataSources = new Dictionary<string, DataSourceConfig>();
        private Dictionary<string, DataSourceDiscoveryConfig> discoveryConfigs = new Dictionary<string, DataSourceDiscoveryConfig>();

        private DataSourcesConfig()
        {
        }
        /// <summary>
        /// Loads lazily: the first read scans every config file for DataSourceDiscovery elements.
        /// The errors from that pass are discarded. Later reads return the same dictionary.
        /// </summary>
        public Dictionary<string, DataSourceDiscoveryConfig> DiscoveryConfigs
        {
            get
            {
                if (!retrievedDataSourceDiscovery)
                {
                    List<string> errors;
                    object o = discoveryConfigs;
                    processDataSourceConfigFiles(ref o, getDataSourceDiscoveryFromNode, out errors);
                    retrievedDataSourceDiscovery = true;
                }
                return discoveryConfigs;
            }
        }

        internal static DataSourcesConfig fromXml(out List<string> errors)
        {
            DataSourcesConfig retval = new DataSourcesConfig();
            // The dictionary goes through an object reference so one file loop can serve both
            // dictionary types; each callback casts it back.
            object o = retval.DataSources;
            processDataSourceConfigFiles(ref o, getDataSourceFromNode, out errors);
            return retval;
        }

        private delegate void processDataSourceNode(ref object dictionary, XmlNode dataSourceNode);

        /// <summary>
        /// Each matching file is loaded and every DataSource child of its root element goes to the
        /// callback in document order. Any exception while reading a file adds one message naming
        /// that file, then the loop moves on to the next file. Nodes already added from that file
        /// stay in the dictionary.
        /// </summary>
        private static void processDataSourceConfigFiles(ref object dictionary, processDataSourceNode nodeProcessingFunction, out List<string> errors)
        {
            string configPath;
            errors = new List<string>();
            // The files are read from the install folder's "DotNet" subfolder; where no install
            // folder is registered (no registry here) they are read from the application's own folder.
            string arcGISInstallDirectory = ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir();
            if (arcGISInstallDirectory == null)
                configPath = AppDomain.CurrentDomain.BaseDirectory;
            else
                configPath = System.IO.Path.Combine(arcGISInstallDirectory, "DotNet");
            // An exception from GetFiles, such as one for a missing folder, is outside the try and
            // reaches the caller.
            string[] files = System.IO.Directory.GetFiles(configPath, "ESRI.ArcGIS.ADF.Web.DataSources.*.config");
            for (int i = 0; i < files.Length; i++)
            {
                try
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // Without a resolver the document loads without fetching external resources
                    // that the file references.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.Load(files[i]);
                    XmlNode root = xmlDoc.DocumentElement;
                    XmlNodeList dataSourceNodes = root.SelectNodes("DataSource");
                    for (int j = 0; j < dataSourceNodes.Count; j++)
                    {
                        nodeProcessingFunction(ref dictionary, dataSourceNodes[j]);
                    }
                }
                catch
                {
                    errors.Add(ResourceUtility.GetStringResource("DataSourceConfigErrorReadingFromFile") + files[i]);
                }
            }            
        }

        /// <summary>
        /// A node that fails to parse yields null and is skipped. Add throws on a duplicate or null
        /// name; the file loop catches that, so the rest of that file is not read.
        /// </summary>
        private static void getDataSourceFromNode(ref object dictionary, XmlNode dataSourceNode)
        {
            DataSourceConfig dataSourceConfig = getDataSourceConfig(dataSourceNode);
            if (dataSourceConfig != null)
            {
                Dictionary<string, DataSourceConfig> intermediate = dictionary as Dictionary<string, DataSourceConfig>;
                intermediate.Add(dataSourceConfig.Name, dataSourceConfig);
            }
        }

        /// <summary>
        /// Only DataSource elements that have both a name attribute and a DataSourceDiscovery child
        /// add an entry, keyed by that name.
        /// </summary>
        private static void getDataSourceDiscoveryFromNode(ref object dictionary, XmlNode dataSourceNode)
        {
            string name = null;
            XmlAttribute xa = dataSourceNode.Attributes["name"];
            if (xa != null)
                name = xa.InnerText;
            else
                return;
            XmlNode discoveryNode = dataSourceNode.SelectSingleNode("DataSourceDiscovery");
            if (discoveryNode != null)
            {
                DataSourceDiscoveryConfig dataSourceConfig = getDataSourceDiscoveryConfig(discoveryNode);
                if (dataSourceConfig != null)
                {
                    Dictionary<string, DataSourceDiscoveryConfig> d1 = dictionary as Dictionary<string, DataSourceDiscoveryConfig>;
                    d1.Add(name, dataSourceConfig);
               }
            }            
        }

        /// <summary>
        /// A missing assembly or class attribute causes a null dereference. It is caught and turns
        /// into null, so a type entry is either complete or absent.
        /// </summary>
        private static TypeConfig getTypeConfig(XmlNode node)
        {
            if (node == null)
                return null;
            try
            {
                return new TypeConfig()
                {
                    AssemblyName = node.Attributes["assembly"].InnerText,
                    ClassName = node.Attributes["class"].InnerText
                };
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Any failure, including a Resource whose type attribute is missing or repeated within
        /// this data source, makes the whole data source null, not partly filled.
        /// </summary>
        private static DataSourceConfig getDataSourceConfig(XmlNode node)
        {
            if (node == null)
                return null;
            try
            {
                DataSourceConfig id = new DataSourceConfig();
                XmlAttribute xa = node.Attributes["name"];
                if (xa != null)
                    id.Name = xa.InnerText;
                id.DefinitionEditorForm = getTypeConfig(node.SelectSingleNode("DefinitionEditorForm"));
                id.IdentityEditorForm = getTypeConfig(node.SelectSingleNode("IdentityEditorForm"));
                id.Implementation = getTypeConfig(node.SelectSingleNode("Implementation"));

                XmlNodeList resources = node.SelectNodes("Resource");
                for (int i = 0; i < resources.Count; i++)
                {
                    ResourceConfig resourceConfig = getResourceConfig(resources[i]);
                    if (resourceConfig != null)
                    {
                        // Resources are keyed by their type attribute, so the type must be present
                        // and unique within one DataSource.
                        id.Resources.Add(resourceConfig.Type, resourceConfig);
                    }
                }
                return id;
            }
            catch
            {
            }
            return null;
        }

        private static ResourceConfig getResourceConfig(XmlNode node)
        {
            if (node == null)
                return null;
            try
            {
                ResourceConfig rc = new ResourceConfig();
                XmlAttribute xa = node.Attributes["type"];
                if (xa != null)
                    rc.Type = xa.InnerText;
                // Convert.ToBoolean accepts only "true" or "false", ignoring case. Other text
                // throws, and the resource becomes null.
                xa = node.Attributes["dynamicTilingRecommended"];
                if (xa != null && !string.IsNullOrEmpty(xa.InnerText))
                    rc.DynamicTilingRecommended = Convert.ToBoolean(xa.InnerText);
                rc.DefinitionEditorForm = getTypeConfig(node.SelectSingleNode("DefinitionEditorForm"));
                rc.Implementation = getTypeConfig(node.SelectSingleNode("Implementation"));

                return rc;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Both child lists are keyed by target names. Definer infos and definers go into separate
        /// dictionaries, so one target can have both.
        /// </summary>
        private static DataSourceDiscoveryConfig getDataSourceDiscoveryConfig(XmlNode node)
        {
            if (node == null)
                return null;
            try
            {
                DataSourceDiscoveryConfig dsdc = new DataSourceDiscoveryConfig();

                XmlNodeList discoveryInfoNodes = node.SelectNodes("DataSourceDefinerInfo");
                for (int i = 0; i < discoveryInfoNodes.Count; i++)
                {
                    string target;
                    ESRI.ArcGIS.ADF.Web.DataSources.DataSourceDefinerInfo dsd = getDataSourceDefinerInfo(discoveryInfoNodes[i], out target);

                    // A target attribute holds a comma-separated list. For example, "A,B," maps A
                    // and B to the same object and skips the empty third entry. A missing target
                    // leaves null here; Split then throws and the whole discovery config becomes
                    // null.
                    string[] targets = target.Split(',');

                    foreach (string t in targets)
                    {
                        if (!string.IsNullOrEmpty(t))
                        {
                            // The indexer is used, not Add, so a later element naming the same
                            // target replaces the earlier one instead of failing.
                            dsdc.DefinerInfos[t] = dsd;
                        }
                    }
                }
                XmlNodeList definerNodes = node.SelectNodes("DataSourceDefiner");
                for (int i = 0; i < definerNodes.Count; i++)
                {
                    string target;
                    DataSourceDefinerConfig dsd = getDataSourceDefinerConfig(definerNodes[i], out target);

                    string[] targets = target.Split(',');

                    foreach (string t in targets)
                    {
                        if (!string.IsNullOrEmpty(t))
                        {
                            dsdc.Definers[t] = dsd;
                        }
                    }
                }
                return dsdc;
            }
            catch
            {
            }
            return null;
        }

        private static DataSourceDefinerConfig getDataSourceDefinerConfig(XmlNode node, out string target)
        {
            target = null;
            if (node == null)
                return null;
            try
            {
                DataSourceDefinerConfig dsdc = new DataSourceDefinerConfig();
                XmlAttribute xa = node.Attributes["target"];
                if (xa != null)
                    target = xa.InnerText;
                // The assembly and class attributes are read from the DataSourceDefiner element
                // itself, not from a child element.
                dsdc.Definer = getTypeConfig(node);
                xa = node.Attributes["supportsTarget"];
                if (xa != null)
                    dsdc.SupportsTarget = Convert.ToBoolean(xa.InnerText);

                return dsdc;
            }
            catch
            {
            }
            return null;
        }
        private static ESRI.ArcGIS.ADF.Web.DataSources.DataSourceDefinerInfo getDataSourceDefinerInfo(XmlNode node, out string target)
        {
            target = null;
            if (node == null)
                return null;
            try
            {
                ESRI.ArcGIS.ADF.Web.DataSources.DataSourceDefinerInfo dsdi = new ESRI.ArcGIS.ADF.Web.DataSources.DataSourceDefinerInfo();
                XmlAttribute xa = node.Attributes["target"];
                if (xa != null)
                    target = xa.InnerText;
                xa = node.Attributes["identityOptional"];
                if (xa != null)
                    dsdi.IdentityOptional = Convert.ToBoolean(xa.InnerText);
                xa = node.Attributes["identityOptionalText"];
                if (xa != null)
                    dsdi.IdentityOptionalText = xa.InnerText;
                xa = node.Attributes["addButtonText"];
                if (xa != null)
                    dsdi.AddButtonText = xa.InnerText;
                xa = node.Attributes["cancelButtonText"];
                if (xa != null)
                    dsdi.CancelButtonText = xa.InnerText;

                // ChildNodes also contains text and comment nodes. Their Attributes is null, so
                // getUIParam fails inside its try and returns null, which skips them. Element
                // names not in the switch are ignored.
                XmlNodeList children = node.ChildNodes;
                foreach (XmlNode child in children)
                {
                    UIParameter uip = getUIParam(child);
                    if (uip != null)
                    {
                        switch (child.LocalName)
                        {
                            case "DataSourceDefinition":
                                dsdi.DataSourceDefinition = uip;
                                break;
                            case "Identity":
                                dsdi.Identity = uip;
                                break;
                            case "IdentityDomain":
                                dsdi.IdentityDomain = uip;
                                break;
                            case "IdentityPassword":
                                dsdi.IdentityPassword = uip;
                                break;
                            case "IdentityUserName":
                                dsdi.IdentityUserName = uip;
                                break;
                        }
                    }
                }
                return dsdi;
            }
            catch
            {
            }
            return null;
        }

        private static UIParameter getUIParam(XmlNode node)
        {
            if (node == null)
                return null;
            try
            {
                UIParameter uip = new UIParameter();
                XmlAttribute xa = node.Attributes["used"];
                if (xa != null)
                    uip.Used = Convert.ToBoolean(xa.InnerText);
                xa = node.Attributes["label"];
                if (xa != null)
                    uip.Label = xa.InnerText;
                xa = node.Attributes["help"];
                if (xa != null)
                    uip.Help = xa.InnerText;
                xa = node.Attributes["defaultValue"];
                if (xa != null)
                    uip.DefaultValue = xa.InnerText;
                xa = node.Attributes["width"];
                if (xa != null)
                    uip.Width = xa.InnerText;
                xa = node.Attributes["labelWidth"];
                if (xa != null)
                    uip.LabelWidth = xa.InnerText;
                xa = node.Attributes["choices"];
                // The list is split on commas with no trimming. For example, "a, b" gives "a" and
                // " b".
                if (xa != null && !string.IsNullOrEmpty(xa.InnerText))
                    uip.Choices = xa.InnerText.Split(',');
                return uip;
            }
            catch
            {
            }
            return null;
        }
    }
}
