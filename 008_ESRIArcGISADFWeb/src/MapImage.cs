/*
 * Pairs a map image from CartoImage with the envelope it covers, its scale and a list of layer
 * ids, all stored as given with no checks.
 */
namespace ESRI.ArcGIS.ADF.Web
{
    using ESRI.ArcGIS.ADF.Web.Geometry;
    using System;

    [Serializable]
    public class MapImage : CartoImage
    {
        private ESRI.ArcGIS.ADF.Web.Geometry.Envelope m_Env;
        private double m_Scale;
        private int[] m_visibleLayers;

        public MapImage()
        {
        }

        /// <summary>
        /// Chains to the three-argument constructor with a scale of 0.0, so ImageScale stays 0.0
        /// unless it is set later.
        /// </summary>
        public MapImage(string url, ESRI.ArcGIS.ADF.Web.Geometry.Envelope env) : this(url, env, 0.0)
        {
        }

        /// <summary>
        /// The mime-based constructors set none of these fields, leaving ImageExtent and
        /// VisibleLayers null and ImageScale at 0.0.
        /// </summary>
        public MapImage(MimeData mimeData) : base(mimeData)
        {
        }

        public MapImage(string url, MimeData mimeData, string mimeID) : base(url, mimeData, mimeID)
        {
        }

        public MapImage(string url, ESRI.ArcGIS.ADF.Web.Geometry.Envelope env, double scale) : base(url)
        {
            this.ImageExtent = env;
            this.ImageScale = scale;
        }

        public MapImage(string url, ESRI.ArcGIS.ADF.Web.Geometry.Envelope env, double scale, int[] visibleLayers) : base(url)
        {
            this.ImageExtent = env;
            this.ImageScale = scale;
            this.VisibleLayers = visibleLayers;
        }

        public ESRI.ArcGIS.ADF.Web.Geometry.Envelope ImageExtent
        {
            get
            {
                return this.m_Env;
            }
            set
            {
                this.m_Env = value;
            }
        }

        public double ImageScale
        {
            get
            {
                return this.m_Scale;
            }
            set
            {
                this.m_Scale = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's array reference rather than a copy, so later edits to
        /// that array show through this property; null is kept as is.
        /// </summary>
        public int[] VisibleLayers
        {
            get
            {
                return this.m_visibleLayers;
            }
            set
            {
                this.m_visibleLayers = value;
            }
        }
    }
}
