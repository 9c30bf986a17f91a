/*
 * Serves as the base for ArcIMS resources and keeps their connection and validation state between
 * requests in the owning data source's State store. Two lazily built property bags hold that
 * state. One has the connection manager, the connection mode and the IMSServerConnection, built
 * from the data source's definition and identity. The other has the validation interval and the
 * session flags. Each bag is first looked up in State under a key made from the runtime type, Name
 * and ResourceDefinition, and built fresh if absent; SaveState writes the bags back, ClearState
 * removes them from State, Dispose drops the local copies, and Validate sends a tiny image request
 * through the server connection according to ValidationInterval.
 */
using System;
using System.Web.UI;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using System.Security.Principal;
using ESRI.ArcGIS.ADF.Connection;
using ESRI.ArcGIS.ADF.Connection.IMS;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
    [Serializable]
    public abstract class GISResource : IGISResource, IXmlSerializable, ISupportsValidation, IValidationSettings
    {
        #region non initialization props specific to GISResource
        /// <summary>
        /// Holds the validation values that need no server connection; it is Serializable because
        /// it is stored in the data source's State.
        /// </summary>
        [Serializable]
        class RequiresNoInitProps
        {
            public bool FirstValidationForTheSession { get; set; }
            public bool ValidEarlier { get; set; }
            public ValidationInterval ValidationInterval { get; set; }
        }
        /// <summary>
        /// Loaded or created on first use through NonInitProps, and put into State only by
        /// SaveState.
        /// </summary>
        private RequiresNoInitProps nonInitProps = null;

        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (nonInitProps == null)
                {
                    if (DataSource != null)
                    {
                        if (DataSource.State != null)
                        {
                            // The as operator turns a stored value of some other type into null;
                            // in that case a fresh bag replaces it below.
                            object internalNonInitProps = DataSource.State[keyNonInit];
                            if (internalNonInitProps != null)
                            {
                                nonInitProps = (internalNonInitProps as RequiresNoInitProps);
                            }
                        }
                    }
                    if (nonInitProps == null)
                    {
                        // A fresh bag means no validation has happened yet in this session:
                        // first-validation is true and valid-earlier is false.
                        nonInitProps = new RequiresNoInitProps();
                        nonInitProps.FirstValidationForTheSession = true;
                        nonInitProps.ValidEarlier = false;
                    }
                }
                return nonInitProps;
            }
        }

        internal bool firstValidationForTheSession
        {
            get { return NonInitProps.FirstValidationForTheSession; }
            set { NonInitProps.FirstValidationForTheSession = value; }
        }

        internal bool validEarlier
        {
            get { return NonInitProps.ValidEarlier; }
            set { NonInitProps.ValidEarlier = value; }
        }

        #endregion

        #region initialization props specific to GISResource
        /// <summary>
        /// Holds the connection values built from the data source; it is Serializable for the same
        /// State storage as the other bag.
        /// </summary>
        [Serializable]
        class RequiresInitProps
        {
            public ConnectionManager ConnectionManager { get; set; }
            public ConnectionMode ConnectionMode { get; set; }
            
            public IMSServerConnection ServerConnection { get; set; }
        }
        // Must always access through InitProps property
        private RequiresInitProps initProps = null;

        /// <summary>
        /// Get access to GISResource Initialization specific properties
        /// </summary>
        private RequiresInitProps InitProps
        {
            get
            {
                if (initProps == null)
                {
                    // load state information
                    if (dataSource != null)
                    {
                        if (dataSource.State != null)
                        {
                            object internalInitProps = dataSource.State[keyInit];
                            if (internalInitProps != null)
                            {
                                // Unlike NonInitProps, this is a direct cast, so a State entry of
                                // another type throws InvalidCastException instead of being
                                // rebuilt.
                                initProps = (RequiresInitProps)internalInitProps;
                            }
                        }
                    }

                    // try to constructi it from data source
                    if (initProps == null)
                    {
                        // Building the bag reads the data source's Identity, Page and
                        // DataSourceDefinition, so DataSource must be assigned before the first
                        // access when nothing is cached in State. The mode starts as Local and
                        // changes only if the connection manager finds a matching connection.
                        initProps = new RequiresInitProps();
                        // local by default
                        initProps.ConnectionMode = ConnectionMode.Local;
                        // create connection manager
                        if (initProps.ConnectionManager == null)
                        {
                            ESRI.ArcGIS.ADF.Identity actingIdentity = null;
                            if (!string.IsNullOrEmpty(dataSource.Identity))
                            {
                                // A non-empty identity string on the data source becomes the
                                // identity passed to the connection manager; otherwise null is
                                // passed.
                                actingIdentity = ESRI.ArcGIS.ADF.Identity.FromString(dataSource.Identity);
                            }
                            
                            // Connection manager only created on server, so don't load during design time.
                            System.Web.HttpContext context = System.Web.HttpContext.Current;
                            string filePath = null;
                            // First check if it's running within a designer
                            if (!(ESRI.ArcGIS.ADF.Web.UI.WebControls.Utility.IsDesignMode(dataSource.Page)) && (context != null) && context.Server != null)
                            {
                                // ConnectionManager.xml is located through Server.MapPath,
                                // relative to the current request, only outside the designer and
                                // only with a live HttpContext. Without that file, or at design
                                // time, the manager is built from the identity alone.
                                filePath = context.Server.MapPath("ConnectionManager.xml");
                            }
                            if ((filePath != null) && System.IO.File.Exists(filePath))
                            {
                                initProps.ConnectionManager = new ConnectionManager(filePath, actingIdentity);
                            }
                            else
                            {
                                // no configurtation file, just use null.
                                initProps.ConnectionManager = new ConnectionManager(actingIdentity);
                            }
                        }

                        if (initProps.ServerConnection == null)
                        {
                            string host = string.Empty;
                            int port = 5300;
                            string originalDataSource = string.Empty;
                            bool isTCP = false;
                            // Splits the stored definition into a TCP flag, host, port and the
                            // original string; the values assigned above only give the out
                            // variables a starting point.
                            GISDataSource.FromDataSourceDefintion(dataSource.DataSourceDefinition, out isTCP, out host, out port, out originalDataSource);

                            string serversName;

                            // if it's TCP, a connection string with an aggregate name would be retrieved
                            if (isTCP)
                            {
                                // TCP connections are looked up by an aggregate name under the
                                // "ArcIMS" type; for example, host "gis1" and port 5300 give
                                // "gis1@5300".
                                serversName = host + "@" + port;
                                initProps.ServerConnection = initProps.ConnectionManager.ServerConnection(serversName, "ArcIMS") as IMSServerConnection;

                                Connection.Connection connection =
                                   initProps.ConnectionManager.Find(serversName, "ArcIMS");
                                if (connection != null)
                                {
                                    initProps.ConnectionMode = connection.ConnectionMode;
                                }
                            }
                                // otherwise, the original connection string is retrieved
                            else
                            {
                                // For non-TCP definitions, the original definition string itself
                                // is the lookup name.
                                initProps.ServerConnection = initProps.ConnectionManager.ServerConnection(originalDataSource, "ArcIMS") as IMSServerConnection;

                                Connection.Connection connection =
                                    initProps.ConnectionManager.Find(originalDataSource, "ArcIMS");
                                if (connection != null)
                                {
                                    initProps.ConnectionMode = connection.ConnectionMode;
                                }
                            }


                            // now also default to the right service
                            string[] nameSplits = resourceDefinition.Split(new char[] { '@' });
                            if (nameSplits != null)
                            {
                                // ResourceDefinition picks the service: "world" sets ServiceName
                                // to "world" and "x@world" sets it to "world". A definition with
                                // two or more '@' characters leaves ServiceName as the connection
                                // manager returned it.
                                if (nameSplits.Length == 1)
                                {
                                    initProps.ServerConnection.ServiceName = nameSplits[0];
                                }
                                if (nameSplits.Length == 2)
                                {
                                    initProps.ServerConnection.ServiceName = nameSplits[1];
                                }
                            }
                        }
                    }
                }

                return initProps;
            }
        }
        #endregion


        /// <summary>
        /// Get access to ArcIMS-specific server connection object.
        /// </summary>
        public IMSServerConnection ServerConnection
        {
            get
            {
                // Reading this triggers the full InitProps build on first access, including the
                // connection manager setup above.
                return InitProps.ServerConnection;
            }
        }

        #region fields and constructors
        private string name = string.Empty;
        private string resourceDefinition = string.Empty;

        private GISFunctionalityCollection functionalities = new GISFunctionalityCollection();


        public GISResource() { }

        /// <summary>
        /// The name feeds the State key, while the data source supplies the State store and the
        /// connection details the bags are built from.
        /// </summary>
        public GISResource(string name, GISDataSource dataSource)
        {
            this.name = name;
            this.dataSource = dataSource;
        }
        #endregion

        #region IGISResource Members

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string ResourceDefinition
        {
            get { return resourceDefinition; }
            set { resourceDefinition = value; }
        }
        [XmlIgnore]
        private IGISDataSource dataSource;
        public IGISDataSource DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }
        public GISFunctionalityCollection Functionalities
        {
            get { return functionalities; }
            set { functionalities = value; }
        }

        internal bool initialized = false;
        public bool Initialized
        {
            get
            {
                return initialized;
            }
        }

        /// <summary>
        /// Load the state of this object
        /// </summary>
        public virtual void LoadState()
        {
        }

        /// <summary>
        /// Initialize resource
        /// </summary>
        public virtual void Initialize()
        {
            // Only sets the flag; Dispose clears it again.
            initialized = true;
        }

        private int timeout = 1000;
        public int ValidationTimeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        /// <summary>
        /// Save the state of this object
        /// </summary>
        public virtual void SaveState()
        {
            // Nothing is saved without a data source and its State, and only the bags that were
            // actually created or loaded on this instance are written.
            if (dataSource == null)
                return;

            if (dataSource.State == null)
                return;

            if (initProps != null)
                DataSource.State[keyInit] = initProps;

            if (nonInitProps != null)
                DataSource.State[keyNonInit] = nonInitProps;
        }

        /// <summary>
        /// clears the data source state that could be causing problems when using the same instance of resource
        /// with different connection parameters.
        /// </summary>
        public void ClearState()
        {
            if (DataSource == null)
                return;
            if (DataSource.State == null)
                return;

            // Setting the entries to null means any resource without its own local copies rebuilds
            // both bags from defaults on next access; this instance keeps its local copies until
            // Dispose.
            DataSource.State[keyInit] = null;
            DataSource.State[keyNonInit] = null;
        }


        public virtual void Dispose()
        {
            initialized = false;
            // Dropping the local bags makes the next access reload them from State, or rebuild
            // them if ClearState ran or SaveState never stored them.
            initProps = null;
            nonInitProps = null;
        }

        #endregion

        #region Serialisation etc.

        internal string key
        {
            get
            {
                // For runtime type T, name "Map1" and definition "world", the key is
                // "T:Map1:world". Changing Name or ResourceDefinition after SaveState changes the
                // key, so the bags stored earlier are no longer found.
                return string.Format("{0}:{1}:{2}", GetType(),
                    Name, ResourceDefinition);
            }
        }

        private string keyInit
        {
            get
            {
                return key + "GISResourceInit";
            }
        }

        private string keyNonInit
        {
            get
            {
                return key + "GISResourceNonInit";
            }
        }

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Reads only the name and definition attributes; Read then moves the reader past the
            // current node.
            name = reader.GetAttribute("name");
            resourceDefinition = reader.GetAttribute("definition");
            reader.Read();
        }

        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // Only these two attributes are written; the functionalities and the data source are
            // not serialized.
            writer.WriteAttributeString("name", name);
            writer.WriteAttributeString("definition", resourceDefinition);
        }

        #endregion

        #endregion

        #region IValidatable Members

        public abstract bool SupportsFunctionality(Type functionalityType);
        public abstract IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName);

        #endregion


        #region IValidationSettings Members

        public ValidationInterval ValidationInterval
        {
            get
            {
                // Reading or writing this creates the non-init bag if needed. The value carries
                // over to later requests only after SaveState stores the bag.
                return NonInitProps.ValidationInterval;
            }
            set
            {
                NonInitProps.ValidationInterval = value;
            }
        }

        #endregion


        #region ISupportsValidation Members

        /// <summary>
        /// Validate the server connection by sending a small image request when the validation interval requires it.
        /// </summary>
        public void Validate()
        {
            // first check to see if we're supposed to skip it...
            if (this.ValidationInterval == ValidationInterval.Never)
            {
                return;
            }

            // Always sends a request on every call, while OncePerSession sends one only while the
            // first-validation flag is true. Any other interval skips ahead to the earlier-result
            // check.
            if ((this.ValidationInterval == ValidationInterval.Always) ||
                ((this.ValidationInterval == ValidationInterval.OncePerSession) && (firstValidationForTheSession)))
            {
                // connect to server and do a get image xml
                IMSServerConnection serverConnection = ServerConnection;
                // Requests a 10 by 10 pixel image in ArcXML; only the response text is used, and
                // only to look for an error.
                string url = serverConnection.Send("<?xml version=\"1.0\" encoding=\"UTF-8\" ?><ARCXML version=\"1.1\"><REQUEST><GET_IMAGE><PROPERTIES><IMAGESIZE width=\"10\" height=\"10\" /></PROPERTIES></GET_IMAGE></REQUEST></ARCXML>");
                if (url.Contains("ERROR"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With a null resolver, loading the response does not fetch any external
                    // resources it references.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(url);
                    // Throws with the first ERROR element's text. If "ERROR" appears in the text
                    // but no such element exists, the request counts as valid.
                    XmlElement element = (XmlElement)xmlDoc.GetElementsByTagName("ERROR")[0];
                    if (element != null)
                    {
                        string errorString = string.Empty;
                        errorString = element.InnerText;
                        throw new Exception(errorString);
                    }
                }

                // Success is recorded in the bag, so later OncePerSession calls skip the server.
                // If the request threw instead, both flags stay as they were and OncePerSession
                // tries again on the next call.
                validEarlier = true;
                firstValidationForTheSession = false;
                return;
            }

            // Reached on OncePerSession after the first validation, and for any other interval
            // value; it throws unless an earlier request in this session succeeded.
            if (!validEarlier)
            {
                throw new Exception(ResourceUtility.GetResourceString("ServiceWasNotValidEarlierInSession"));
            }
        }

        #endregion
    }
}
