using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// How the browser can fetch a resource's tiles itself, without the map handler: the script function that
    /// builds a tile URL, the tile service URL and the tiles' image format. Empty when the resource is not tiled
    /// for direct access.
    /// </summary>
    [Serializable]
    internal class TileDirectAccessInfo
    {
        private string m_urlGeneratorJSFunction;
        private string m_serviceUrl;
        private WebImageFormat m_imageFormat = WebImageFormat.PNG8;

        /// <summary>
        /// Instantiate an empty access info (no direct access).
        /// </summary>
        public TileDirectAccessInfo()
        {
        }

        /// <summary>
        /// Instantiate the access info of a tiled resource.
        /// </summary>
        public TileDirectAccessInfo(string urlGeneratorJSFunction, string serviceUrl, WebImageFormat imageFormat)
        {
            m_urlGeneratorJSFunction = urlGeneratorJSFunction;
            m_serviceUrl = serviceUrl;
            m_imageFormat = imageFormat;
        }

        /// <summary>
        /// Gets the script function that builds a tile's URL.
        /// </summary>
        public string UrlGeneratorJSFunction
        {
            get { return m_urlGeneratorJSFunction; }
        }

        /// <summary>
        /// Gets the URL of the tile service.
        /// </summary>
        public string ServiceUrl
        {
            get { return m_serviceUrl; }
        }

        /// <summary>
        /// Gets the image format of the tiles.
        /// </summary>
        public WebImageFormat ImageFormat
        {
            get { return m_imageFormat; }
        }
    }
}
