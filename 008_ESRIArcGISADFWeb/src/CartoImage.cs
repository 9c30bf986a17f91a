using System.Drawing;
using System.Drawing.Imaging;

namespace ESRI.ArcGIS.ADF.Web
{
    #region Class CartoImage
    /// <summary>
    /// Allows different forms of a carto image to be passed around in one parameter
    /// </summary>
    [System.Serializable()]
    public class CartoImage
    {
        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CartoImage()
        {
        }
        /// <summary>
        /// Constructor taking a Url
        /// </summary>
        /// <param name="url">Valid URL that points to an image</param>
        public CartoImage(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Alternative constructor taking a MimeData type
        /// </summary>
        /// <remarks>
        /// Mime type would be byte[] if using ToMime
        /// </remarks>
        /// <param name="mimeData"></param>
        public CartoImage(MimeData mimeData)
        {
            this.mimeData = mimeData;
        }

        /// <summary>
        /// Alternative constructor taking a string and MimeData type
        /// </summary>
        /// <param name="url"></param>
        /// <param name="mimeData"></param>
        /// <param name="mimeID"></param>
        public CartoImage(string url, MimeData mimeData, string mimeID)
        {
            this.url = url;
            this.mimeData = mimeData;
            this.mimeID = mimeID;
        }
        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Creates a Bitmap object from either the Url or Mime data
        /// </summary>
        /// <returns>A Bitmap of the image represented with the type CartoImage</returns>        
        public Bitmap GetImage()
        {
            Bitmap bitmap = null;
            if (this.MimeData != null && this.MimeData.Bytes != null)
                bitmap = ESRI.ArcGIS.ADF.Converter.ToImage(this.MimeData.Bytes);
            else if (Url != null && Url != string.Empty)
                bitmap = ESRI.ArcGIS.ADF.Converter.ToImage(Url);

            return bitmap;
        }

        #endregion Public Methods

        #region Propterties

        /// <summary>
        /// Url pointihng to an image
        /// </summary>
        public string Url
        {
            // Url is read-only and can be set only through a constructor.
            get { return url; }
        }

        /// <summary>
        /// Mime data contained within the CartoImage
        /// </summary>
        public MimeData MimeData 
        {
            get { return mimeData; }
            // MimeData is the only member that can be replaced after construction. Swapping it
            // changes what GetImage returns even when a Url is set.
            set { mimeData = value; }
        }

        /// <summary>
        /// String associated with the Mime data
        /// </summary>
        public string MimeID
        {
            // MimeID is empty unless it was given to the three-argument constructor.
            get { return mimeID; }
        }

        #endregion Propterties

        #region Private Data Members
        private string url;
        private MimeData mimeData;
        private string mimeID = string.Empty;
        #endregion Private Data Members
    }

    #endregion Class CartoImage
}
