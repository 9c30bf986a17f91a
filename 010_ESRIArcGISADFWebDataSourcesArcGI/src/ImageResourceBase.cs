using System;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// This is the base class for both ImageMapResource and ImageGeodataResource.
    /// </summary>
    [Serializable]
    public abstract class ImageResourceBase : GISResourceBase, IMapResource
    {
        /// <summary>
        /// Settings that can be rebuilt without a server call. They are stored in session state as
        /// a Hashtable of simple values, not as this object.
        /// </summary>
        [Serializable]
        class RequiresNoInitProps
        {
            public DisplaySettings DisplaySettings { get; set; }
            public bool Is93Final {get;set;}

            public RequiresNoInitProps() { }


            /// <summary>
            /// DisplaySettings is stored as its string form, and Restore parses that string back
            /// into an object.
            /// </summary>
            public Object Save()
            {
                System.Collections.Hashtable h = new System.Collections.Hashtable();
                h["DisplaySettings"] = this.DisplaySettings == null ? null : this.DisplaySettings.ToString();
                h["Is93Final"] = Is93Final;
                return h;
            }

            public static RequiresNoInitProps Restore(Object o)
            {
                RequiresNoInitProps p = new RequiresNoInitProps();
                if (o is System.Collections.Hashtable)
                {
                    System.Collections.Hashtable h = o as System.Collections.Hashtable;
                    string ds = h["DisplaySettings"] as string;
                    if (!string.IsNullOrEmpty(ds))
                    {
                        p.DisplaySettings = new DisplaySettings(ds);
                    }                 
                    // A Hashtable that has no "Is93Final" entry makes this unboxing cast throw.
                    p.Is93Final = (bool)h["Is93Final"];
                }
                return p;
            }
        }

        /// <summary>
        /// Settings that need the image service to fill. The whole object is stored in state as it
        /// is, so its members must stay serializable.
        /// </summary>
        [Serializable]
        class RequiresInitProps
        {
            public IMapInformation MapInformation { get; set; }
            public ESRI.ArcGIS.ADF.ArcGISServer.ImageServiceInfo ImageServiceInfo { get; set; }

            /// <summary>
            /// Expensive initialization dependent upon server connection
            /// </summary>
            public void Initialize(ImageResourceBase mr)
            {
                // Without a data source or resource definition, nothing is fetched and both
                // properties stay null.
                if (mr.DataSource == null ||
                    mr.ResourceDefinition == null ||
                    mr.ResourceDefinition.Length < 1)
                {
                    return;
                }
                if (this.ImageServiceInfo == null || this.MapInformation == null)
                {
                    ImageServerProxy ia = mr.ImageServerProxy;
                    if (this.ImageServiceInfo == null)
                    {
                        // Contacts the image service, which is the expensive step. It runs only
                        // when nothing cached it earlier.
                        this.ImageServiceInfo = ia.GetServiceInfo();
                    }
                    if (this.MapInformation == null)
                    {
                        ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN envSr = this.ImageServiceInfo.Extent as ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN;
                        ESRI.ArcGIS.ADF.Web.Geometry.Envelope env = ESRI.ArcGIS.ADF.ArcGISServer.Converter.ToAdfEnvelope(envSr);
                        // The service extent is used as both the default and the full extent.
                        this.MapInformation = new MapInformation(null, env.SpatialReference, env, env);
                    }
                }
            }
        }


        RequiresNoInitProps nonInitProps;
        RequiresInitProps initProps;

        /// <summary>
        /// Provides DisplaySettings: Opacity and Brightness and Contrast
        /// </summary>
        public DisplaySettings DisplaySettings
        {
            get
            {
                return this.NonInitProps.DisplaySettings;
            }
            set
            {
                this.NonInitProps.DisplaySettings = value;
            }
        }

        public IMapInformation MapInformation
        {
            get
            {
                return this.InitProps.MapInformation;
            }
        }

        /// <summary>
        /// The proxy used to communicate with the image service.
        /// </summary>
        public abstract ImageServerProxy ImageServerProxy { get; }

        /// <summary>
        /// This is the ImageServiceInfo for the current image service.
        /// It contains information about the dimensions of the image in band 0,
        /// as well as other details about the image service
        /// </summary>
        public ESRI.ArcGIS.ADF.ArcGISServer.ImageServiceInfo ImageServiceInfo
        {
            get
            {
                return this.InitProps.ImageServiceInfo;
            }
        }

        internal bool Is93Final {
            get
            {
                return this.NonInitProps.Is93Final;
            }
            set
            {
                this.NonInitProps.Is93Final = value;
            }
        }


        RequiresNoInitProps NonInitProps
        {
            get
            {
                if (this.nonInitProps == null)
                {
                    // Prefers settings saved in state under this resource's key. When nothing is
                    // saved, defaults are created so the property is never null.
                    if (this.DataSource != null && this.DataSource.State != null)
                    {
                        Object o = this.DataSource.State[keyNonInit];
                        if (o != null)
                        {
                            this.nonInitProps = RequiresNoInitProps.Restore(o);
                        }
                    }
                    if (this.nonInitProps == null)
                    {
                        this.nonInitProps = new RequiresNoInitProps();
                        this.nonInitProps.DisplaySettings = new ESRI.ArcGIS.ADF.Web.DisplaySettings();
                    }
                }
                return this.nonInitProps;
            }
        }

        string keyNonInit
        {
            get
            {
                // Prefixed with the resource key so several image resources can share one state
                // store without collisions.
                return key + "ImageResourceNonInit";
            }
        }


        RequiresInitProps InitProps
        {
            get
            {
                if (this.initProps == null)
                {
                    if (this.DataSource != null && this.DataSource.State != null)
                    {
                        // Only the first access after a state reload reads from state. Initialize
                        // then fills in any part that is still null.
                        Object o = this.DataSource.State[keyInit];
                        if (o != null)
                        {
                            this.initProps = (RequiresInitProps)o;
                        }
                    }
                    if (this.initProps == null)
                    {
                        this.initProps = new RequiresInitProps();
                    }
                    // Runs on every first access, including a restored object, so a partly saved
                    // object gets completed.
                    this.initProps.Initialize(this);
                }
                return this.initProps;
            }
        }

        string keyInit
        {
            get
            {
                return key + "ImageResourceInit";
            }
        }


        /// <summary>
        /// Save the state of the ImageMapService or ImageGeodataService
        /// </summary>
        public override void SaveState()
        {
            base.SaveState();
            // The properties are written only if they were created in this request. Anything never
            // touched keeps its earlier state entry.
            if (this.DataSource == null || this.DataSource.State == null)
            {
                return;
            }
            if (this.nonInitProps != null)
            {
                this.DataSource.State[keyNonInit] = this.nonInitProps.Save();
            }
            if (this.initProps != null)
            {
                this.DataSource.State[keyInit] = this.initProps;
            }
        }

        #region GISResource overrides

        /// <summary>
        /// The resource definition specific to this type of resource.
        /// </summary>
        public override string ResourceDefinition
        {
            get
            {
                return this.resourceDefinition;
            }
            set
            {
                // Changing the definition disposes the resource and re-parses the definition, so
                // connection-dependent state is rebuilt against the new service.
                if (value != this.resourceDefinition)
                {
                    this.Dispose();
                    this.resourceDefinition = value;
                    this.ImageResourceDefinition = new ImageResourceDefinition(this.resourceDefinition);
                }
            }
        }

        /// <summary>
        /// The resolved ImageResourceDefinition
        /// </summary>
        public ImageResourceDefinition ImageResourceDefinition
        {
            get;
            internal set;
        }

        /// <summary>
        /// Simple method to retrieve the service from the ImageResourceDefinition
        /// </summary>
        public string Service
        {
            get
            {
                if (this.ImageResourceDefinition != null)
                {
                    return this.ImageResourceDefinition.Service;
                }
                return null;
            }
        }

        /// <summary>
        /// Overridden to return true if requested functionality is one that this type of resource
        /// supports.
        /// </summary>
        /// <param name="functionalityType"></param>
        /// <returns></returns>
        public override bool SupportsFunctionality(Type functionalityType)
        {
            if (functionalityType == typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality) ||
                functionalityType == typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapTocFunctionality))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Overridden to create functionality of type IMapFunctionality or IMapTocFunctionality
        /// </summary>
        /// <param name="functionalityType"></param>
        /// <param name="functionalityName"></param>
        /// <returns></returns>
        public override IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName)
        {
            if (functionalityType == typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality))
            {
                ImageMapFunctionality functionality = new ImageMapFunctionality(functionalityName, this);
                return functionality;
            }
            if (functionalityType == typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapTocFunctionality))
            {
                ImageMapTocFunctionality functionality = new ImageMapTocFunctionality(functionalityName, this);
                return functionality;
            }
            return null;
        }

        #endregion

        #region static utility methods

        /// <summary>
        /// Return the name of the band given a 0 based ID.  ESRI.ArcGIS.ADF.Web.IImageDefinitionExpressionFunctionality
        /// knows the mapping of band name to base ID, so use this method and the BandIDFromName method instead of
        /// assuming that Band_1 always has ID 0
        /// </summary>
        public static string BandNameFromID(int id)
        {
            // IDs are 0-based and names are 1-based, for example ID 0 gives "Band_1".
            return string.Format("Band_{0}", id + 1);
        }

        /// <summary>
        /// Return the 0 based ID given the base name of the band.  ESRI.ArcGIS.ADF.Web.IImageDefinitionExpressionFunctionality
        /// knows the mapping of band name to base ID, so use this method and the BandNameFromID method instead of
        /// assuming that Band_1 always has ID 0
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static int BandIDFromName(string name)
        {
            // This reverses BandNameFromID, so "Band_3" gives 2. A name that does not parse as a
            // number gives -1. A null name throws.
            string s = name.Replace("Band_", string.Empty);
            int i;
            if (int.TryParse(s, out i))
            {
                return i - 1;
            }
            return -1;
        }

        public static bool IsImageResourceDefinition(string definition)
        {
            // Only checks that the text is JSON-like and mentions ImageServer. It does no full
            // parsing.
            if (definition.StartsWith("{") && definition.Contains("ImageServer"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Static utility method to retrieve the band count for the given image service.
        /// </summary>
        /// <param name="server">The server hosting the image service</param>
        /// <param name="service">The image service name</param>
        /// <param name="identity">An identity that ImageServerProxy will impersonate while making the call to ArcGIS Server.</param>
        /// <returns>The band count in the image.</returns>
        public static int GetBandCount(string server, string service, ESRI.ArcGIS.ADF.Identity identity)
        {
            ESRI.ArcGIS.ADF.ArcGISServer.ImageServiceInfo info = null;

            // The proxy is disposed before BandCount is read, so only the returned info object is
            // used after the call.
            using (ImageServerProxy imops = ImageServerProxy.Create(server, service, identity))
            {
                info = imops.GetServiceInfo();
            }

            return info.BandCount;
        }

        internal static double GetVersion(string server, string service, ESRI.ArcGIS.ADF.Identity identity)
        {
            using (ImageServerProxy imops = ImageServerProxy.Create(server, service, identity))
            {
                decimal version = imops.GetVersion();
                return Convert.ToDouble(version);
            }
        }

        #endregion   
    }
}
