using System;
using System.Web.UI;
using System.Drawing.Design;
using System.IO;


namespace ESRI.ArcGIS.ADF.Web
{
	/// <summary>
    /// This class specifies a path for retrieving graphics, that level above the control rather
    /// than embedded as resources.  This is used for controls that retrieve images and dynamically
    /// generate html.  The embedded = false setting is for applications that are chosing the web strategy
    /// of placing such images at the application folder layout (i.e. /images)
	/// </summary>
    [Serializable]
    public class WebResourceLocation
    {
        /// <summary>
        /// Null after the default constructor. The Page constructor fills it with the root client
        /// scripts location.
        /// </summary>
        private String webResourceLocation;
        
        /// <summary>
        /// The Page is kept out of both binary and XML serialization, so it is null after
        /// deserialization and must be assigned again.
        /// </summary>
        [NonSerialized]
        private Page page;

        private bool useEmbedded = true; // use resources by default

		/// <summary>
		/// Default constructor.
		/// </summary>
		public WebResourceLocation()
        {
        }

		/// <summary>
		/// Constructor that takes in a Page argument.
		/// </summary>
		public WebResourceLocation(Page page)
        {
            webResourceLocation = Utility.GetClientScriptsLocation(Utility.ScriptsLocation.Root);
            this.page = page;
        }

        /// <summary>
		/// The argument must be true for controls that utilize libraries embedded as resources. Set to false
		/// to change to an alternate support strategy.  If set to false, the WebLocation value must also be
		/// set.  Defaults to use resources.
        /// </summary>
        public bool UseEmbeddedResources
        {
            get
            {
                return useEmbedded;
            }
            set
            {
                // Setting false does not check that WebLocation has been set.
                useEmbedded = value;
            }
        }

        /// <summary>
		/// Path of the directory where images are stored.  This is only for alternate 
		/// support strategies as resources (above) are the ADF approach to graphics for controls.
        /// </summary>
        public string WebLocation
        {
            get
            {
                return webResourceLocation;
            }
            set
            {
                webResourceLocation = value;
            }
        }

		/// <summary>
		/// The associated Page for the resource.
		/// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public Page Page
        {
            get
            {
                return page;
            }
            set
            {
                this.page = value;
            }
        }
    }
}
