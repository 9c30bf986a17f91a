using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.CatalogServices;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Exceptions;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Defines a FeatureServiceMapLayer info object.
    /// </summary>
    [XmlRootAttribute("FeatureService")]
    public class FeatureServiceMapLayerInfo : CacheMapLayerInfo
    {
        /// <summary>
        /// Initializes a new instance of the FeatureServiceMapLayerInfo class
        /// </summary>
        internal FeatureServiceMapLayerInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the FeatureServiceMapLayerInfo class
        /// </summary>
        /// <param name="name">The name of the map layer</param>
        /// <param name="featureServiceUrl">Feature service URL</param>
        internal FeatureServiceMapLayerInfo(string name, string featureServiceUrl) : this()
        {
            // Here the directory comes from the layer name, not the URL as in the mobile service
            // layer, so two layers with the same name share one cache folder.
            this.CacheDirectory = name;

            if (this.FeatureServiceConnection == null)
            {
                this.FeatureServiceConnection = new FeatureServiceReplicaManager();
            }

            this.FeatureServiceConnection.Url = featureServiceUrl;
        }

        /// <summary>
        /// Gets a bool that is true if there is a service for the map layer.
        /// </summary>
        public override bool HasService
        {
            get
            {
                return (this.FeatureServiceConnection != null) && (!string.IsNullOrEmpty(this.FeatureServiceConnection.Url));
            }
        }

        /// <summary>
        /// Gets the URL of the service that the map layer is obtaining data from.  Returns null if there is no service for the map layer. 
        /// </summary>
        public override string Url
        {
            get
            {
                if (!this.HasService)
                {
                    return null;
                }

                return this.FeatureServiceConnection.Url;
            }
        }

        #region Load and Unload
  
        /// <summary>
        /// Initializes this layer info so that it can be used by the client application. 
        /// </summary>
        /// <param name="credentialsCallback">Callback used to request credentials when required</param>
        public override void Initialize(CredentialsRequiredCallback credentialsCallback)
        {
            // Create cache dir 
            string cacheDir = Path.Combine(MobileApplication.Current.Project.ProjectFile.FileInfo.DirectoryName, this.CacheDirectory);
            if (!Directory.Exists(cacheDir))
            {
                try
                {
                    Directory.CreateDirectory(cacheDir);
                }
                catch (Exception e)
                {
                    throw new MobileCacheMapLayerInitializationException(Resources.ErrorCreatingMobileCacheDirectory, e);
                }
            }

            // Create mobile cache
            this.MobileCache = new MobileCache(cacheDir);
            // A replica manager, when present, is given the cache before it is opened, so it always
            // refers to the same instance the map layer will read.
            if (this.FeatureServiceConnection != null)
            {
                this.FeatureServiceConnection.MobileCache = this.MobileCache;
            }

            // Try to open the mobile cache
            this.TryToOpenMobileCache(credentialsCallback);

            // Create mobile cache map layer
            try
            {
                // Same rule as the mobile service layer: a schema ArgumentException aborts the
                // project, and any other failure is ignored.
                this.MobileCacheMapLayer = new MobileCacheMapLayer(this.MobileCache);
            }
            // The mobile cache's database schema is invalid
            catch (ArgumentException e)
            {
                throw new ProjectOpenException(e.Message);
            }
            // All other exceptions thrown are the result of not being able to deserialize the map bounds.
            // This is alright since the map bounds will just be recalculated if a map bounds could not be read from the mobile cache.
#pragma warning disable 168
            catch (Exception)
#pragma warning restore 168
            {
            }
        }

        /// <summary>
        /// Uninitializes this layer info so that it can no longer be used by the client application. 
        /// </summary>
        public override void Uninitialize()
        {
            // Let the base class handle stopping any asynch processes
            base.Uninitialize();

            // Release the web proxy objects
            if (this.FeatureServiceConnection != null)
            {
                // Disposed before the reference is cleared, so the proxy objects are released even
                // though the property is reset afterwards.
                this.FeatureServiceConnection.Dispose();
            }
            // After this, HasService is false and Url returns null until the layer is read or
            // constructed again.
            this.FeatureServiceConnection = null;
        }

        /// <summary>
        /// Tries to open the mobile cache and prompt for credentials if necessary
        /// </summary>
        /// <param name="credentialsCallback">Called when credentials are required in order to open the mobile cache</param>
        private void TryToOpenMobileCache(CredentialsRequiredCallback credentialsCallback)
        {
            try
            {
                // This layer never creates a cache from the server; the cache folder must already
                // hold one, or initialization fails.
                if (!this.MobileCache.CacheExists)
                {
                    // Can't open feature service if it doesn't have a service
                    throw new InvalidOperationException(Resources.ErrorOpeningMobileCache);
                }

                // Open mobile cache
                this.MobileCache.Open();
            }
            // All exceptions are handled the same
            catch (Exception e)
            {
                // Credentials are never requested here, so the callback passed in is unused and
                // every failure, including the one thrown above, becomes the same initialization
                // exception.
                throw new MobileCacheMapLayerInitializationException(Resources.ErrorOpeningMobileCache, e);
            }
        }

        #endregion        

        /// <summary>
        /// Gets the feature service replica access object that is used to access and work with the mobile cache
        /// </summary>
        public FeatureServiceReplicaManager FeatureServiceConnection
        {
            get;
            private set;
        }
       
        #region Serialization Json

        /// <summary>
        /// Deserialize the data from JSON format.
        /// </summary>
        /// <param name="readData">global dictionary of applictation objects</param>               
        public override void ReadJson(IDictionary<string, object> readData)
        {
            if (!readData.ContainsKey("featureService"))
            {
                return;
            }

            // The cast result is not checked, so a value of another type fails on ContainsKey.
            Dictionary<string, object> layerReadData = readData["featureService"] as Dictionary<string, object>;

            if (layerReadData.ContainsKey("featureServiceUrl"))
            {
                string url = layerReadData["featureServiceUrl"] as string;
                if (!string.IsNullOrEmpty(url))
                {
                    // An empty or missing URL leaves any existing connection untouched rather than
                    // clearing it.
                    this.FeatureServiceConnection = new FeatureServiceReplicaManager();
                    this.FeatureServiceConnection.Url = url;
                }
            }

            base.ReadJson(layerReadData);
        }      

        /// <summary>
        /// Serialize the data to JSON format.
        /// </summary>
        /// <param name="writeData">global dictionary of applictation objects</param>
        public override void WriteJson(IDictionary<string, object> writeData)
        {
            Dictionary<string, object> layerWriteData = new Dictionary<string, object>();
            // Throws if "featureService" is already in the dictionary; one layer of this kind per
            // dictionary.
            writeData.Add("featureService", layerWriteData);

            if (this.FeatureServiceConnection != null)
            {
                layerWriteData.Add("featureServiceUrl", this.FeatureServiceConnection.Url);
            }
            base.WriteJson(layerWriteData);            
        }

        #endregion
    }
}
