using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Web;
using System.Text;
using System.Web.SessionState;




namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Class that makes an image accessible and desplayable as a mime type (jpeg/gif/png/etc).
    /// </summary>
    [Serializable]
    public class MimeData: ISerializable, IXmlSerializable
    {
        /// <summary>
        /// Null until a file or byte array is supplied; GetBase64EncodedBytes dereferences it
        /// without a check, and WriteToResponse then writes no body.
        /// </summary>
        private byte[] m_bytes = null;
        private string m_ContentType = "image/jpeg";
        private string m_imageFile = "";
        private WebImageFormat m_webImgFormat = WebImageFormat.PNG8;


        public MimeData()
        {
        }


        /// <summary>
        /// Deserialization constructor paired with GetObjectData; the four keys and the enum-name
        /// format must match what that method writes.
        /// </summary>
        public MimeData(SerializationInfo info, StreamingContext context)
        {
            m_ContentType = info.GetString("contentType");
            m_imageFile = info.GetString("imageFile");
            m_webImgFormat = (WebImageFormat)Enum.Parse(typeof(WebImageFormat), info.GetString("webImageFormat"));
            // An empty string is written for null bytes, so an empty value here leaves m_bytes
            // null rather than a zero-length array.
            string b64Str = info.GetString("bytes");
            if (!String.IsNullOrEmpty(b64Str))
            {
                m_bytes = Convert.FromBase64String(b64Str);
            }
        }


        #region Constructors and Public Members

        /// <summary>
        /// Standard constructor that takes a path and image name as input
        /// </summary>
        /// <param name="imageFile">String value that contains the path and imagename</param>
        public MimeData(string imageFile)
        {
            // Goes through the property setter so the content type, format and bytes are all
            // derived from the file name.
            ImageFile = imageFile;

        }
        /// <summary>
        /// Constructor that takes an array of bytes as input.
        /// </summary>
        /// <param name="bytes">Holds the image in bytes.</param>
        public MimeData(Byte[] bytes, string contentType)
        {
            Bytes = bytes;
            ContentType = contentType;
        }

        /// <summary>
        /// Constructor that takes an array of bytes as input.
        /// </summary>
        /// <param name="bytes">Holds the image in bytes.</param>
        public MimeData(Byte[] bytes, WebImageFormat webImageFormat)
        {
            Bytes = bytes;
            m_webImgFormat = webImageFormat;
            // Sets only the content type; the format was stored on the line above.
            SetContentType(webImageFormat);
        }


        /// <summary>
        /// Constructor that takes an array of bytes as input along with imageFormat.
        /// </summary>
        /// <param name="bytes">Holds the image in bytes.</param>
        public MimeData(Byte[] bytes, System.Drawing.Imaging.ImageFormat imageFormat)
        {
            Bytes = bytes;
            // This overload leaves m_webImgFormat at its default of PNG8 whatever the given format
            // is.
            SetContentType(imageFormat);
        }

        /// <summary>
        /// Property that sets and gets the image file.
        /// </summary>
        public string ImageFile
        {
            get { return m_imageFile; }
            set
            {
                // Throws on null because ToString is called on the value.
                m_imageFile = value.ToString();
                // Must run before ImageAsByte, since it sets m_webImgFormat from the extension and
                // that format decides how the file is re-encoded.
                SetContentType(m_imageFile);
                // Yields null for paths starting with "http", so bytes are only loaded from local
                // files.
                Bytes = ImageAsByte(m_imageFile, m_webImgFormat);
            }
        }

        public Byte[] Bytes
        {
            get
            {
                return m_bytes;
            }
            set
            {
                m_bytes = value;
            }
        }


        public string GetBase64EncodedBytes()
        {
            return Convert.ToBase64String(m_bytes, 0, m_bytes.Length);
        }

        #endregion


        #region Content Type
        
        public string ContentType
        {
            get
            {
                return m_ContentType;
            }
            set
            {
                m_ContentType = value;
            }
        }

        /// <summary>
        /// Sets ContentType -- coded for files that have a period as a delimiter.
        /// </summary>
        /// <param name="imageName">String containing the filename.</param>
        public void SetContentType(string imageName)
        {
            // Takes the text after the last period, and the comparison below is case-sensitive:
            // "map.PNG" gives "PNG", which falls to the JPEG default. With no period, LastIndexOf
            // returns -1, so the whole name is tested.
            String sImageType = imageName.Substring(imageName.LastIndexOf('.') + 1);

            switch (sImageType)
            {
                case "jpg":
                case "jpeg":
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");
                    m_webImgFormat = WebImageFormat.JPG;
                    break;
                case "bmp":
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeBMP");
                    m_webImgFormat = WebImageFormat.BMP;
                    break;
                case "png":
                    this.ContentType = Utility.GetStringResource("MIMEContentTypePNG");
                    m_webImgFormat = WebImageFormat.PNG8;
                    break;
                case "gif":
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeGIF");
                    m_webImgFormat = WebImageFormat.GIF;
                    break;
                // Unknown extensions get the JPEG content type but leave m_webImgFormat unchanged,
                // so ImageAsByte encodes with whatever format was set before.
                default:
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");
                    break;
            }
        }


        /// <summary>
        /// Sets ContentType from the given web image format.
        /// </summary>
        public void SetContentType(WebImageFormat webImageFormat)
        {
            switch (webImageFormat)
            {
                case WebImageFormat.JPG:
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");
                    break;
                case WebImageFormat.BMP:
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeBMP");
                    break;
                case WebImageFormat.PNG8:
                case WebImageFormat.PNG24:
                case WebImageFormat.PNG32:
                    this.ContentType = Utility.GetStringResource("MIMEContentTypePNG");
                    break;
                case WebImageFormat.GIF:
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeGIF");
                    break;
                default:
                    this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");
                    break;
            }
        }

        /// <summary>
        /// Sets ContentType from the given System.Drawing image format.
        /// </summary>
        public void SetContentType(System.Drawing.Imaging.ImageFormat msImageFormat)
        {
            // Compares by reference with the static ImageFormat instances; an ImageFormat built
            // from the same GUID would not match and would fall to JPEG.
            if (msImageFormat == System.Drawing.Imaging.ImageFormat.Jpeg)
                this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");

            else if (msImageFormat == System.Drawing.Imaging.ImageFormat.Bmp)
                this.ContentType = Utility.GetStringResource("MIMEContentTypeBMP");

            else if (msImageFormat == System.Drawing.Imaging.ImageFormat.Png)
                this.ContentType = Utility.GetStringResource("MIMEContentTypePNG");

            else if (msImageFormat == System.Drawing.Imaging.ImageFormat.Gif)
                this.ContentType = Utility.GetStringResource("MIMEContentTypeGIF");

            else
                this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");
        }


        /// <summary>
        /// Overload for the toolkit's own ImageFormat type. All three PNG variants map to the same
        /// PNG content type.
        /// </summary>
        public void SetContentType(ImageFormat imageFormat)
        {
            if (imageFormat == ImageFormat.JPG)
                this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");

            else if (imageFormat == ImageFormat.BMP)
                this.ContentType = Utility.GetStringResource("MIMEContentTypeBMP");

            else if (imageFormat == ImageFormat.PNG24 || imageFormat == ImageFormat.PNG32)
                this.ContentType = Utility.GetStringResource("MIMEContentTypePNG");

            else if (imageFormat == ImageFormat.PNG8)
                this.ContentType = Utility.GetStringResource("MIMEContentTypePNG");

            else if (imageFormat == ImageFormat.GIF)
                this.ContentType = Utility.GetStringResource("MIMEContentTypeGIF");

            else
                this.ContentType = Utility.GetStringResource("MIMEContentTypeJPEG");
        }

        #endregion


        #region Private methods
        /// <summary>
        /// Loads a local image and re-encodes it in imgType. Any format not listed, including GIF
        /// and PNG32, is saved as GIF.
        /// </summary>
        private byte[] ImageAsByte(string url, WebImageFormat imgType)
        {
            byte[] b = null;

            // Case-insensitive prefix check; https URLs also match "http" and return null.
            if (!url.ToLower().StartsWith("http"))
            {
                Bitmap myBitmap = new Bitmap(url);

                System.IO.MemoryStream stream = new System.IO.MemoryStream();

                switch (imgType)
                {
                    case (WebImageFormat.BMP):
                        myBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                        break;
                    case (WebImageFormat.JPG):
                        myBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        break;
                    case (WebImageFormat.PNG8):
                        myBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case (WebImageFormat.PNG24):
                        myBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    default:
                        myBitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Gif);
                        break;
                }

                b = stream.ToArray();
                myBitmap.Dispose();
                myBitmap = null;
                stream.Close();
            }

            return b;
        }
        #endregion



        #region Public Methods


        /// <returns>a url for an object</returns>
        public static string GetMimeUrl(string mimeID, int cacheTimeInMinutes, bool randomize)
        {
            return GetMimeUrl(mimeID, cacheTimeInMinutes, randomize, true);
        }

        /// <summary>
        /// Builds a relative URL to the MimeImage handler. Rand defeats caching with a fresh number
        /// per call; kc=1 is appended when removeFromSession is true.
        /// </summary>
        public static string GetMimeUrl(string mimeID, int cacheTimeInMinutes, bool randomize, bool removeFromSession)
        {
            string url = "";
            if (randomize)
            {
                // A new Random on each call is seeded from the clock, so calls made close together
                // can produce the same Rand value.
                Random randObj = new Random();

                int random = randObj.Next();
                url = String.Format(@"ESRI.ArcGIS.ADF.Web.MimeImage.ashx?ImgID={0}&CacheTime={1}&Rand={2}", mimeID, cacheTimeInMinutes, random);
            }
            else
            {
                url = String.Format(@"ESRI.ArcGIS.ADF.Web.MimeImage.ashx?ImgID={0}&CacheTime={1}", mimeID, cacheTimeInMinutes);
            }

            if (removeFromSession)
            {
                url = url + "&kc=1";
            }

            return url;
        }


        /// <summary>
        /// Tries to pack the current image to session with the specified key/id
        /// </summary>
        /// <param name="mimeID">The session id for this image. If null or empty, generates an id and outputs it.  A url is also automaticly generated
        /// to access the image.</param>
        /// <returns>A Url to access the image</returns>
        public string StoreMimeInSession(string mimeID)
        {        
            // Returns null when there is no session, so callers must handle a null URL.
            HttpSessionState cs = Utility.CurrentHttpSession;
            if (cs == null)
            {
                return null;
            }

            if (String.IsNullOrEmpty(mimeID))
            {
                // Format "N" gives 32 hex digits with no hyphens, which can go into the query
                // string unescaped.
                mimeID = Guid.NewGuid().ToString("N");
            }

            // Overwrites any existing entry with the same key. The session holds a reference to
            // this instance, not a copy.
            cs[mimeID] = this;

            // Cache time is fixed at 1 minute, and the URL always asks for the entry to be removed
            // from the session.
            return GetMimeUrl(mimeID, 1, false, true);
            
        }


        public static void WriteToResponse(MimeData mimeData, System.Web.HttpResponse response)
        {
            response.Clear();
            // Cache headers are set even when mimeData is null, so an empty response is also
            // cached publicly for 10 minutes, with sliding expiration.
            response.Cache.SetExpires(DateTime.Now.AddMinutes(10));
            response.Cache.SetCacheability(System.Web.HttpCacheability.Public);
            response.Cache.SetSlidingExpiration(true);

            if (mimeData != null)
            {
                response.ContentType = mimeData.ContentType;
                // Nothing is written if Bytes is null.
                if (mimeData.Bytes != null)
                    response.OutputStream.Write(mimeData.Bytes, 0, mimeData.Bytes.Length);
            }
        }
        #endregion



        #region ISerializable Members
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("contentType", m_ContentType);
            info.AddValue("imageFile", m_imageFile);
            // Stored by name ("G") rather than number so the constructor can read it back with
            // Enum.Parse.
            info.AddValue("webImageFormat", Enum.Format(typeof(WebImageFormat), m_webImgFormat, "G"));
            string b64Str = "";
            if (m_bytes != null)
            {
                b64Str = Convert.ToBase64String(m_bytes);
            }
            info.AddValue("bytes", b64Str);
        }


        #endregion

        #region IXmlSerializable Members

        public XmlSchema GetSchema() { return null; }


        /// <summary>
        /// Fills content of this instance with the information in the given xmlReader.
        /// </summary>
        /// <param name="reader">xmlReader to fill from.</param>
        public void ReadXml(XmlReader reader) 
        {
            // Attributes are read while the reader is positioned on the element; a missing
            // webImageFormat attribute makes Enum.Parse throw.
            bool isEmptyElement = reader.IsEmptyElement;
            m_ContentType = reader.GetAttribute("contentType");
            m_imageFile = reader.GetAttribute("imageFile");
            m_webImgFormat = (WebImageFormat)Enum.Parse(typeof(WebImageFormat), reader.GetAttribute("webImageFormat"));
            int byteLength = Convert.ToInt32(reader.GetAttribute("byteLen"));
            reader.ReadStartElement();
            if (isEmptyElement)
                return;
            if (byteLength > 0)
            {
                while (reader.MoveToContent() == XmlNodeType.Element)
                {
                    if (reader.IsStartElement("bytes"))
                    {
                        // Allocates m_bytes from the decoded base64 content of the element.
                        m_bytes = Convert.FromBase64String(reader.ReadElementContentAsString());
                        break;
                    }
                    reader.Skip();
                }
            }
            while (reader.MoveToContent() == XmlNodeType.Element)
                reader.Skip();
            reader.ReadEndElement();
        }


        /// <summary>
        /// Saves content of this instance using the given XmlWriter.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteAttributeString("contentType", m_ContentType);
            writer.WriteAttributeString("imageFile", m_imageFile);
            string ifs = Enum.Format(typeof(WebImageFormat), m_webImgFormat, "G");
            writer.WriteAttributeString("webImageFormat", ifs);
            int length = 0;
            if (m_bytes != null)
            {
                length = m_bytes.Length;
            }
            // byteLen is written before the bytes element because attributes must precede child
            // content; ReadXml reads the bytes element only when it is above zero.
            writer.WriteAttributeString("byteLen", Convert.ToString(length));

            writer.WriteStartElement("bytes");
            if (m_bytes != null)
            {
                writer.WriteBase64(m_bytes, 0, m_bytes.Length);
            }
            else
            {
                writer.WriteString("");
            }
            writer.WriteEndElement();


        }

        #endregion
    }
}
