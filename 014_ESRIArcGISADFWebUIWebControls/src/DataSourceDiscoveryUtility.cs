/*
 * Converts between the data source discovery model and web resource items, and renders HTML
 * previews of discovered resources. The model here is a DataSourceInfo plus a ResourceInfo.
 * GetResourceDetails builds a data source and creates a map, geocode or geoprocessing resource
 * under the "getDetails" target. It reads that resource, disposes everything and returns an HTML
 * fragment, plus a script tag when geoprocessing tasks exist. ToResourceItem and FromResourceItem
 * map each direction between discovery info and a GISResourceItem. ToResourceItemTag,
 * ReadResourceItemAttributes and FromResourceItemTag form a round trip through a prefixed markup
 * tag when the prefix is esri. CreateDataSourceInstance resolves a data source type name through
 * the data sources configuration and instantiates its implementation by assembly and class name.
 */
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    #region

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Web;
    using System.Xml;

    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ESRI.ArcGIS.ADF.Web.DataSources.Graphics;
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

    #endregion

    /// <summary>
    /// Provides utilities to the DataSourceDiscovery infrastructure.
    /// </summary>
    public class DataSourceDiscoveryUtility
    {
        //===================================================================================================================
        #region Class Constants

        internal const string GETDETAILS_TARGET = "getDetails";

        #endregion

        //===================================================================================================================
        #region Constructor

        #endregion

        //===================================================================================================================
        #region Properties

        #endregion

        //===================================================================================================================
        #region Public Methods

        /// <summary>
        /// Gets the resource details.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="resourceInfo">The resource info.</param>
        /// <param name="resourceDefinitionLine">The resource definition line.</param>
        /// <param name="webResourceLocation">The web resource location.</param>
        /// <param name="scriptsRequiredByHtml">The scripts required by HTML.</param>
        /// <returns></returns>
        public static string GetResourceDetails(
            IGISDataSource dataSource,
            ResourceInfo resourceInfo,
            string resourceDefinitionLine,
            WebResourceLocation webResourceLocation,
            out ScriptTag[] scriptsRequiredByHtml)
        {
            // The out array stays null unless the geoprocessing branch finds at least one task, so
            // callers must handle a null script list.
            scriptsRequiredByHtml = null;

            // A null resource info yields null, while a resource type not matched by the switch
            // falls through and yields an empty string.
            if (resourceInfo == null)
            {
                return null;
            }

            // Collects the HTML for the map, geocode and no-task geoprocessing paths; when tasks
            // exist, the geoprocessing branch returns its own builder instead.
            StringBuilder sb = new StringBuilder();

            switch (resourceInfo.Type)
            {
                // Map preview: a 200 by 200 PNG thumbnail, followed by collapsible spatial
                // reference and full extent sections. Any exception inside the try is swallowed,
                // so the result holds only what was appended before the failure.
                case ResourceType.Map:
                    IMapResource mapResource = null;
                    IMapFunctionality mapFunctionality = null;
                    try
                    {
                        // The data source gets empty state and is initialized before it is asked
                        // to create a resource. The resource and its map functionality then follow
                        // the same LoadState then Initialize order.
                        dataSource.LoadState(new Hashtable());
                        dataSource.Initialize();

                        IDataSourceDiscovery dsd = dataSource as IDataSourceDiscovery;
                        // The same "getDetails" target is used for the resource and for the
                        // functionality created from it below.
                        mapResource = dsd.CreateResource(resourceInfo, GETDETAILS_TARGET) as IMapResource;
                        mapResource.LoadState();
                        mapResource.Initialize();

                        // Unlike the geocode and geoprocessing branches, the definition line is
                        // written here only when it has content.
                        if (!string.IsNullOrEmpty(resourceDefinitionLine))
                        {
                            sb.AppendFormat("{0}<br/>", resourceDefinitionLine);
                        }

                        mapFunctionality =
                            mapResource.CreateFunctionality(typeof(IMapFunctionality), GETDETAILS_TARGET) as
                            IMapFunctionality;
                        mapFunctionality.LoadState();
                        mapFunctionality.Initialize();

                        // Fresh display settings request PNG24 at 200 by 200 pixels with
                        // ReturnMimeData set to false. The drawn image is therefore looked for as
                        // a URL first, and the MIME branch below covers a reply that still carries
                        // image bytes.
                        mapFunctionality.DisplaySettings = new DisplaySettings();
                        mapFunctionality.DisplaySettings.ImageDescriptor = new ImageDescriptor(ImageFormat.PNG24, 200, 200);
                        mapFunctionality.DisplaySettings.ImageDescriptor.ReturnMimeData = false;

                        // Falls back from the default extent to the full extent. If both are null,
                        // no thumbnail is drawn, but the spatial reference and extent sections are
                        // still written.
                        Envelope extent = mapResource.MapInformation.DefaultExtent;
                        if (extent == null)
                        {
                            extent = mapResource.MapInformation.FullExtent;
                        }

                        if (extent != null)
                        {
                            MapImage mapImage = mapFunctionality.DrawExtent(extent);
                            if (mapImage != null)
                            {
                                string imgSrc = null;
                                if (!string.IsNullOrEmpty(mapImage.Url))
                                {
                                    imgSrc = mapImage.Url;
                                }
                                else if (mapImage.MimeData != null)
                                {
                                    // With no URL, the image bytes are stored in the session, and
                                    // the string returned for them becomes the img source.
                                    imgSrc = mapImage.MimeData.StoreMimeInSession(mapImage.MimeID);
                                }

                                if (!string.IsNullOrEmpty(imgSrc))
                                {
                                    sb.AppendFormat("<img src='{0}'/><br/>", imgSrc);
                                }
                            }
                        }

                        // The minus.gif and plus.gif images from the treeimages folder act as the
                        // collapse and expand icons. Note that plusMinusImg holds plus.gif and
                        // minusPlusImg holds minus.gif.
                        string minusPlusImg = ResourceUtility.GetImage(
                            "minus.gif", webResourceLocation, typeof(DataSourceDiscovery), "Runtime", "treeimages");
                        string plusMinusImg = ResourceUtility.GetImage(
                            "plus.gif", webResourceLocation, typeof(DataSourceDiscovery), "Runtime", "treeimages");

                        if (mapResource.MapInformation.DefaultSpatialReference != null)
                        {
                            // The icon starts as plus.gif because the div below starts hidden. The
                            // click handler receives the icon id, the div id, then the plus and
                            // minus image URLs.
                            sb.AppendFormat(
                                "<img id='srImg' src='{0}' onclick=\"expandCollapseElement('srImg', 'sr', '{0}', '{1}');\"/>",
                                plusMinusImg, minusPlusImg);
                            // Adding a space after each comma of the coordinate system text gives
                            // the browser places to wrap the long string inside the indented div.
                            sb.AppendFormat(
                                "<b>{0}:</b><br/>&nbsp;<div id='sr' style='display:none; font-weight:normal; padding-left:20px;'>{1}</div><br/><br/>",
                                ResourceUtility.GetStringResource("Spatial reference"),
                                mapResource.MapInformation.DefaultSpatialReference.CoordinateSystem.ToString().Replace(
                                    ",", ", "));
                        }
                        // Same collapsible pattern as the spatial reference, using the feImg icon
                        // and the fe div, with the full extent's ToString text as content.
                        if (mapResource.MapInformation.FullExtent != null)
                        {
                            sb.AppendFormat(
                                "<img id='feImg' src='{0}' onclick=\"expandCollapseElement('feImg', 'fe', '{0}', '{1}');\"/>",
                                plusMinusImg, minusPlusImg);
                            sb.AppendFormat(
                                "<b>{0}:</b><br/>&nbsp;<div id='fe' style='display:none; font-weight:normal; padding-left:20px;'>{1}</div><br/>",
                                ResourceUtility.GetStringResource("Full extent"),
                                mapResource.MapInformation.FullExtent.ToString());
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Runs on success and on failure. The resource and functionality are
                        // disposed only if they were created, but the data source is always
                        // disposed, even when the try failed before creating anything.
                        if (mapResource != null)
                        {
                            mapResource.Dispose();
                        }
                        if (mapFunctionality != null)
                        {
                            mapFunctionality.Dispose();
                        }
                        dataSource.Dispose();
                    }
                    break;

                // Geocode details: the definition line followed by the minimum candidate score and
                // minimum match score. Errors are swallowed as in the map branch.
                case ResourceType.Geocode:
                    IGeocodeResource geocodeResource = null;

                    try
                    {
                        dataSource.LoadState(new Hashtable());
                        dataSource.Initialize();

                        IDataSourceDiscovery dsd = dataSource as IDataSourceDiscovery;
                        geocodeResource = dsd.CreateResource(resourceInfo, GETDETAILS_TARGET) as IGeocodeResource;
                        geocodeResource.LoadState();
                        geocodeResource.Initialize();

                        // Written even when the line is null or empty; in that case only the break
                        // tag is emitted.
                        sb.AppendFormat("{0}<br/>", resourceDefinitionLine);
                        sb.AppendFormat(
                            "<b>{0}:</b>&nbsp;{1}<br/>",
                            ResourceUtility.GetStringResource("Minimum candidate score"),
                            geocodeResource.MinCandidateScore);
                        sb.AppendFormat(
                            "<b>{0}:</b>&nbsp;{1}<br/>",
                            ResourceUtility.GetStringResource("Minimum match score"),
                            geocodeResource.MinMatchScore);
                    }
                    catch
                    {
                    }
                    finally
                    {
                        if (geocodeResource != null)
                        {
                            geocodeResource.Dispose();
                        }
                        dataSource.Dispose();
                    }

                    break;

                // Geoprocessing details. With no tasks, the output is the definition line and a
                // "No tasks available" message. Otherwise it is a task picker and a help iframe,
                // with a script that switches the iframe source.
                case ResourceType.Geoprocessing:
                    IGeoprocessingResource geoprocessingResource = null;
                    IGeoprocessingFunctionality geoprocessingFunctionality = null;
                    try
                    {
                        // This branch initializes the data source, resource and functionality
                        // without calling LoadState first.
                        dataSource.Initialize();

                        IDataSourceDiscovery dsd = dataSource as IDataSourceDiscovery;
                        geoprocessingResource =
                            dsd.CreateResource(resourceInfo, GETDETAILS_TARGET) as IGeoprocessingResource;
                        geoprocessingResource.Initialize();

                        sb.AppendFormat("{0}<br/>", resourceDefinitionLine);

                        geoprocessingFunctionality =
                            geoprocessingResource.CreateFunctionality(
                                typeof(IGeoprocessingFunctionality), GETDETAILS_TARGET) as
                            IGeoprocessingFunctionality;
                        geoprocessingFunctionality.Initialize();

                        GPToolInfo[] tasks = geoprocessingFunctionality.GetTasks();

                        // A null or empty task array leaves the result in sb, which is returned
                        // after the switch.
                        if (tasks == null || tasks.Length < 1)
                        {
                            sb.Append(ResourceUtility.GetStringResource("No tasks available"));
                        }
                        else
                        {
                            // Create script to show task details in iframe
                            StringBuilder sbScript = new StringBuilder();
                            // Builds taskChange(selectedIndex) as an if / else if chain over task
                            // indexes, guarded by a null check on the contents element. With two
                            // tasks the chain reads: if selectedIndex == 0, set contents.src to
                            // task 0's help; else if selectedIndex == 1, set it to task 1's help.
                            sbScript.Append("function taskChange(selectedIndex){");
                            sbScript.Append("var contents = document.getElementById('contents');");
                            sbScript.Append(" if (contents != null){");
                            for (int i = 0; i < tasks.Length; i++)
                            {
                                if (i != 0)
                                {
                                    sbScript.Append(" else ");
                                }
                                sbScript.AppendFormat(" if (selectedIndex == {0})", i);
                                sbScript.AppendFormat("contents.src = \"");
                                sbScript.Append(tasks[i].Help);
                                sbScript.Append("\";");
                            }
                            sbScript.Append("}}");

                            // The script goes back through the out parameter under the name
                            // taskDetails, for the caller to add to the page.
                            ScriptTag taskDetails = new ScriptTag(
                                "taskDetails", "javascript", null, sbScript.ToString(), null, null, null);
                            scriptsRequiredByHtml = new ScriptTag[] { taskDetails };

                            // Create task details content
                            StringBuilder details = new StringBuilder();
                            details.AppendFormat(
                                "<b>{0}:&nbsp;</b>", ESRI.ArcGIS.ADF.Web.Utility.GetStringResource("Task"));

                            // A drop-down appears only for two or more tasks, and its first option
                            // is marked selected to match the iframe's initial page. A single task
                            // is shown as plain text, although the script is still produced.
                            if (tasks.Length > 1)
                            {
                                details.Append("<select onchange='taskChange(this.selectedIndex);'>");
                                for (int i = 0; i < tasks.Length; i++)
                                    details.AppendFormat(
                                        "<option {0}>{1}</option>", i == 0 ? "selected='true'" : string.Empty,
                                        tasks[i].DisplayName);
                                details.Append("</select><br/><br/>");
                            }
                            else
                            {
                                details.AppendFormat("{0}<br/><br/>", tasks[0].DisplayName);
                            }

                            // Add iframe to show task help
                            details.AppendFormat(
                                "<iframe id ='contents'  width='100%' height='100%' src='{0}'/>", tasks[0].Help);

                            // Returning here discards sb, so the definition line appended earlier
                            // is not part of this result. The finally block still disposes the
                            // resource, the functionality and the data source before the method
                            // returns.
                            return details.ToString();
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        // Same disposal rule as the other branches: created objects are disposed,
                        // and the data source is disposed in every case.
                        if (geoprocessingResource != null)
                        {
                            geoprocessingResource.Dispose();
                        }
                        if (geoprocessingFunctionality != null)
                        {
                            geoprocessingFunctionality.Dispose();
                        }
                        dataSource.Dispose();
                    }

                    break;
            }

            // Reached by the map, geocode and no-task geoprocessing paths, and by any branch whose
            // exception was swallowed, with whatever HTML was appended so far.
            return sb.ToString();
        }

        /// <summary>
        /// Converts the data source information, resource information and resource item name to a resource item.
        /// </summary>
        /// <param name="dataSourceInfo">
        /// The data source info.
        /// </param>
        /// <param name="resourceInfo">
        /// The resource info.
        /// </param>
        /// <param name="resourceItemName">
        /// The resource item name.
        /// </param>
        /// <returns>
        /// A <see cref="GISResourceItem"/> from the specified data source and resource information.
        /// </returns>
        public static GISResourceItem ToResourceItem(
            DataSourceInfo dataSourceInfo, ResourceInfo resourceInfo, string resourceItemName)
        {
            // Only the map, geocode and geoprocessing types create an item; for any other type
            // resourceItem stays null when the definition is assigned below.
            GISResourceItem resourceItem = null;
            switch (resourceInfo.Type)
            {
                case ResourceType.Map:
                    resourceItem = new MapResourceItem();
                    break;
                case ResourceType.Geocode:
                    resourceItem = new GeocodeResourceItem();
                    break;
                case ResourceType.Geoprocessing:
                    resourceItem = new GeoprocessingResourceItem();
                    break;
            }

            // The new definition copies the data source definition, data source type and resource
            // definition as given. The identity is stored as its string form, which
            // FromResourceItem turns back into an Identity with Identity.FromString.
            resourceItem.Definition = new GISResourceItemDefinition();
            resourceItem.Definition.DataSourceDefinition = dataSourceInfo.DataSourceDefinition;
            resourceItem.Definition.DataSourceType = dataSourceInfo.DataSourceType;
            resourceItem.Definition.Identity = dataSourceInfo.Identity == null
                                                   ? null
                                                   : dataSourceInfo.Identity.ToString();
            resourceItem.Definition.ResourceDefinition = resourceInfo.ResourceDefinition;

            // The caller-supplied name is stored unchanged and later written unencoded by
            // ToResourceItemTag.
            resourceItem.Name = resourceItemName;

            return resourceItem;
        }

        /// <summary>
        /// Converts the specified resource item to it tag equivalent.
        /// </summary>
        /// <param name="resourceItem">
        /// The resource item.
        /// </param>
        /// <param name="tagPrefix">
        /// The tag prefix.
        /// </param>
        /// <returns>
        /// A string representing the tag version of the specified resource item.
        /// </returns>
        public static string ToResourceItemTag(GISResourceItem resourceItem, string tagPrefix)
        {
            // The tag is built as one self-closing element named tagPrefix, a colon and the item's
            // class name. For a map item the attributes appear in the order Definition,
            // DisplaySettings, Name.
            StringBuilder resourceItemTag = new StringBuilder();

            // Types are tested map first, then geocode, then geoprocessing; an item of any other
            // type produces an empty string.
            if (resourceItem is MapResourceItem)
            {
                MapResourceItem ri = resourceItem as MapResourceItem;
                resourceItemTag.AppendFormat("<{0}:MapResourceItem Definition=\"", tagPrefix);
                // Definition and DisplaySettings text is HTML-encoded so that quotes inside it
                // cannot end the attribute. The XML reader in ReadResourceItemAttributes returns
                // the decoded text.
                resourceItemTag.Append(HttpUtility.HtmlEncode(ri.Definition.ToString()));
                resourceItemTag.Append("\" DisplaySettings=\"");
                resourceItemTag.Append(HttpUtility.HtmlEncode(ri.DisplaySettings.ToString()));
                resourceItemTag.Append("\" Name=\"");
                resourceItemTag.Append(ri.Name);
                resourceItemTag.Append("\" />");
            }
            else if (resourceItem is GeocodeResourceItem)
            {
                GeocodeResourceItem ri = resourceItem as GeocodeResourceItem;
                resourceItemTag.AppendFormat("<{0}:GeocodeResourceItem Definition=\"", tagPrefix);
                resourceItemTag.Append(HttpUtility.HtmlEncode(ri.Definition.ToString()));
                resourceItemTag.Append("\" Name=\"");
                resourceItemTag.Append(ri.Name);
                // The scores and ShowAllCandidates use their default string forms, which
                // int.TryParse and bool.TryParse in ReadResourceItemAttributes read back.
                resourceItemTag.Append("\" MinCandidateScore=\"");
                resourceItemTag.Append(ri.MinCandidateScore);
                resourceItemTag.Append("\" MinMatchScore=\"");
                resourceItemTag.Append(ri.MinMatchScore);
                resourceItemTag.Append("\" ShowAllCandidates=\"");
                resourceItemTag.Append(ri.ShowAllCandidates);
                resourceItemTag.Append("\" />");
            }
            else if (resourceItem is GeoprocessingResourceItem)
            {
                GeoprocessingResourceItem ri = resourceItem as GeoprocessingResourceItem;
                // Geoprocessing items carry only Definition and Name, matching the two keys
                // FromResourceItemTag reads for them.
                resourceItemTag.AppendFormat("<{0}:GeoprocessingResourceItem Definition=\"", tagPrefix);
                resourceItemTag.Append(HttpUtility.HtmlEncode(ri.Definition.ToString()));
                resourceItemTag.Append("\" Name=\"");
                resourceItemTag.Append(ri.Name);
                resourceItemTag.Append("\" />");
            }
            return resourceItemTag.ToString();
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="webResourceLocation">The web resource location.</param>
        /// <returns></returns>
        public static string GetImage(DataSourceDiscoveryImage image, WebResourceLocation webResourceLocation)
        {
            // The enum value's name plus ".gif" forms the file name, looked up in the Runtime
            // folder of DataSourceDiscovery's resources. Unlike the tree icons in
            // GetResourceDetails, no subfolder is given.
            return ResourceUtility.GetImage(image + ".gif", webResourceLocation, typeof(DataSourceDiscovery), "Runtime");
        }

        /// <summary>
        /// Creates an instance of IGISDataSource using the specified data source information
        /// </summary>
        /// <param name="dataSourceInfo">
        /// The data source information defining the type and instance of the data source.
        /// </param>
        /// <returns>
        /// An instance of the IGISDataSource reprented by the specified data source type.
        /// </returns>
        public static IGISDataSource CreateDataSourceInstance(DataSourceInfo dataSourceInfo)
        {
            // A null info yields null without touching the configuration.
            if (dataSourceInfo == null)
            {
                return null;
            }

            // The definition is copied onto the new instance, and the identity is passed as its
            // string form, the same conversion ToResourceItem uses.
            IGISDataSource dataSource = createDataSourceInstance(dataSourceInfo.DataSourceType);
            dataSource.DataSourceDefinition = dataSourceInfo.DataSourceDefinition;
            dataSource.Identity = dataSourceInfo.Identity == null ? null : dataSourceInfo.Identity.ToString();
            return dataSource;
        }

        /// <summary>
        /// Creates the instance of the IGISDataSource of the specified type.
        /// </summary>
        /// <param name="dataSourceType">
        /// The data source implementation name.
        /// </param>
        /// <returns>
        /// A reference to the IGISDataSource specified by the data source type, otherwise null.
        /// </returns>
        static IGISDataSource createDataSourceInstance(string dataSourceType)
        {
            // The data sources configuration is created on every call and searched using the type
            // name as the key.
            DataSourcesConfig dsConfig = DataSourcesConfigFactory.Create(null);
            if (dsConfig.DataSources.ContainsKey(dataSourceType))
            {
                DataSourceConfig config = dsConfig.DataSources[dataSourceType];
                // The implementation is instantiated from the configured assembly and class names.
                // The as cast gives null if the created object does not implement IGISDataSource.
                IGISDataSource dataSource =
                    Utility.GetInstanceOfType(config.Implementation.AssemblyName, config.Implementation.ClassName) as
                    IGISDataSource;

                return dataSource;
            }

            // A type name that is not in the configuration yields null.
            return null;
        }

        /// <summary>
        /// Converts the specified IGISResourceItem to a DataSourceInfo and ResourceInfo instance.
        /// </summary>
        /// <param name="resourceItem">
        /// The resource item.
        /// </param>
        /// <param name="target">
        /// The target.
        /// </param>
        /// <param name="dataSourceInfo">
        /// The data source info.
        /// </param>
        /// <param name="resourceInfo">
        /// The resource info.
        /// </param>
        public static void FromResourceItem(
            GISResourceItem resourceItem, string target, out DataSourceInfo dataSourceInfo,
            out ResourceInfo resourceInfo)
        {
            // Both out values are assigned first, as C# requires before the method can return.
            dataSourceInfo = null;
            resourceInfo = null;

            // assume a Map resource type by default
            ResourceType type = ResourceType.Map;
            // Geocode and geoprocessing items are recognised by their type; every other item,
            // including a MapResourceItem, is treated as Map.
            if (resourceItem is GeocodeResourceItem)
            {
                type = ResourceType.Geocode;
            }
            else if (resourceItem is GeoprocessingResourceItem)
            {
                type = ResourceType.Geoprocessing;
            }

            // The identity string is turned back into an Identity, reversing the ToString used by
            // ToResourceItem.
            dataSourceInfo = new DataSourceInfo(
                resourceItem.Definition.DataSourceDefinition, Identity.FromString(resourceItem.Definition.Identity),
                resourceItem.Definition.DataSourceType);
            // The two boolean arguments are passed as given; the Configurable flag may be raised
            // below.
            resourceInfo = new ResourceInfo(resourceItem.Definition.ResourceDefinition, type, false, true);

            // A discovery object for this data source and target is asked for the resource's
            // configuration parameters. When none can be created, the resource info keeps its
            // constructed settings.
            IDataSourceDiscovery dsd = DataSourceDiscovery.CreateDataSourceDiscovery(dataSourceInfo, target);

            if (dsd != null)
            {
                Dictionary<string, UIParameter> resourceConfigParameter = dsd.GetResourceConfigParameters(resourceInfo);
                // To ensure that the resource never gets stripped ...
                if (resourceConfigParameter != null && resourceConfigParameter.Count > 0)
                {
                    // Any non-empty parameter dictionary marks the resource configurable; a null
                    // or empty one leaves the flag as constructed.
                    resourceInfo.Configurable = true;
                }
            }

            return;
        }

        /// <summary>
        /// Reads the specified resource item XML tag into a collection of NameValue pairings.
        /// </summary>
        /// <param name="resourceItemTag">
        /// The resource item XML tag.
        /// </param>
        /// <param name="target">
        /// The target.
        /// </param>
        /// <returns>
        /// A collection of NameValue pairings representing the resource item XML tag.
        /// </returns>
        public static Dictionary<string, object> ReadResourceItemAttributes(string resourceItemTag, string target)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance lets the reader parse a lone element string rather than
            // requiring a full XML document.
            settings.ConformanceLevel = ConformanceLevel.Fragment;

            // work around to stop the XmlReader from trying to resolve namespaces
            resourceItemTag = resourceItemTag.Replace("esri:", "esri");
            // For example, esri:MapResourceItem becomes esriMapResourceItem before parsing. The
            // replacement applies to every occurrence in the string, attribute values included,
            // but only element names are restored.
            XmlReader reader = XmlReader.Create(new StringReader(resourceItemTag), settings);
            // Values are stored typed by key: definition and display settings objects, int scores,
            // a bool, and strings for Name and any other attribute.
            Dictionary<string, object> attributes = new Dictionary<string, object>();
            try
            {
                while (reader.Read())
                {
                    // Each start element adds an ElementName key, and Dictionary.Add throws on a
                    // repeated key. The input is therefore expected to be a single element with
                    // distinct attribute names.
                    if (reader.IsStartElement())
                    {
                        // Restores the prefix in the element name, so esriGeocodeResourceItem
                        // becomes esri:GeocodeResourceItem, one of the names FromResourceItemTag
                        // switches on.
                        attributes.Add("ElementName", reader.Name.Replace("esri", "esri:"));
                        while (reader.MoveToNextAttribute())
                        {
                            switch (reader.Name)
                            {
                                // The reader supplies attribute values already decoded, undoing
                                // the HTML encoding from ToResourceItemTag before the definition
                                // object is built.
                                case "Definition":
                                    attributes.Add(
                                        "Definition",
                                        new GISResourceItemDefinition(reader.Value));
                                    break;
                                case "Name":
                                    attributes.Add("Name", reader.Value);
                                    break;
                                case "DisplaySettings":
                                    attributes.Add(
                                        "DisplaySettings", new DisplaySettings(reader.Value));
                                    break;
                                case "MinCandidateScore":
                                    int score;
                                    // A score that is not an integer is left out of the
                                    // dictionary, so FromResourceItemTag keeps the item's default
                                    // score.
                                    if (!int.TryParse(reader.Value, out score))
                                    {
                                        break;
                                    }
                                    attributes.Add("MinCandidateScore", score);
                                    break;
                                case "MinMatchScore":
                                    int matchScore;
                                    if (!int.TryParse(reader.Value, out matchScore))
                                    {
                                        break;
                                    }
                                    attributes.Add("MinMatchScore", matchScore);
                                    break;
                                case "ShowAllCandidates":
                                    bool showAll;
                                    // The same rule applies to the flag: text that bool.TryParse
                                    // rejects is omitted rather than stored.
                                    if (!bool.TryParse(reader.Value, out showAll))
                                    {
                                        break;
                                    }
                                    attributes.Add("ShowAllCandidates", showAll);
                                    break;
                                default:
                                    // Any other attribute is kept as its raw string under its own
                                    // name.
                                    attributes.Add(reader.Name, reader.Value);
                                    break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Closing in finally releases the reader even when malformed markup throws an
                // XmlException; that exception still propagates to the caller.
                reader.Close();
            }

            return attributes;
        }

        /// <summary>
        /// Converts the specified resource item tag into a resource item.
        /// </summary>
        /// <param name="attributes">
        /// The resource item tag attributes collection. Typically containing Definition, Name, DisplaySettings, MinCandidateScore, MinMatchScore and ShowAllCandidates key / value pairs.
        /// </param>
        /// <returns>
        /// A reference to the specified GISResourceItem instance.
        /// </returns>
        public static GISResourceItem FromResourceItemTag(Dictionary<string, object> attributes)
        {
            // Stays null for any element name other than the three esri-prefixed item names.
            GISResourceItem resourceItem = null;

            // ElementName, Definition and Name are read with the indexer, which throws
            // KeyNotFoundException when a key is absent. The as casts give null when a stored
            // value has a different type.
            switch (attributes["ElementName"] as string)
            {
                case "esri:MapResourceItem":
                    MapResourceItem mapResourceItem = new MapResourceItem();
                    resourceItem = mapResourceItem;
                    resourceItem.Definition = attributes["Definition"] as
                                              GISResourceItemDefinition;
                    resourceItem.Name = attributes["Name"] as string;
                    // The map branch also requires a DisplaySettings key.
                    mapResourceItem.DisplaySettings = attributes["DisplaySettings"] as
                                                      DisplaySettings;
                    break;
                case "esri:GeocodeResourceItem":
                    GeocodeResourceItem geocodeResourceItem = new GeocodeResourceItem();
                    resourceItem = geocodeResourceItem;
                    resourceItem.Definition = attributes["Definition"] as
                                              GISResourceItemDefinition;
                    resourceItem.Name = attributes["Name"] as string;
                    // For geocode items the scores and flag are optional, and missing keys keep
                    // the new item's defaults. The casts unbox the int and bool values stored by
                    // ReadResourceItemAttributes.
                    if (attributes.ContainsKey("MinCandidateScore"))
                    {
                        geocodeResourceItem.MinCandidateScore = (int)attributes[
                            "MinCandidateScore"];
                    }
                    if (attributes.ContainsKey("MinMatchScore"))
                    {
                        geocodeResourceItem.MinMatchScore = (int)attributes["MinMatchScore"];
                    }
                    if (attributes.ContainsKey("ShowAllCandidates"))
                    {
                        geocodeResourceItem.ShowAllCandidates = (bool)attributes[
                            "ShowAllCandidates"];
                    }

                    break;
                // Geoprocessing items take only a definition and a name.
                case "esri:GeoprocessingResourceItem":
                    GeoprocessingResourceItem geoprocessingResourceItem = new GeoprocessingResourceItem();
                    resourceItem = geoprocessingResourceItem;
                    resourceItem.Definition = attributes["Definition"] as
                                              GISResourceItemDefinition;
                    resourceItem.Name = attributes["Name"] as string;
                    break;
            }
            return resourceItem;
        }

        #endregion

        #region Private and Internal Methods

        #endregion

        #region Event Handlers

        #endregion

        #region Helper Classes

        #endregion

        //===================================================================================================================
        #region Public Event Definitions

        #endregion

        //===================================================================================================================
        #region Internal Event Definitions

        #endregion

        //===================================================================================================================
        #region Protected Event Definitions

        #endregion
    }
}
