/*
 * Holds one captured still image under a process-wide numeric id, together with a working copy of
 * that image and a PNG encoding of the copy. Ids come from a static counter that starts at 1 and
 * advances under a lock, so frames made on different threads get distinct ids.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Win32;

namespace ESRI.ArcGIS.Mobile.Client.WebCam
{
    /// <summary>
    /// A camera Frame that contains a single still image
    /// </summary>
    public class Frame
    {
       private static readonly object SyncObject = new object();
       private static int _nextId = 1;
       private Bitmap _image;

       public int Id { get; set; }

       /// <summary>
       /// The frame image.
       /// </summary>
       public Bitmap OriginalImage { get; set; }

       public Bitmap Image
       {
          get
          {
             if (_image == null)
             {
                // The working copy is cloned from OriginalImage on first read, so changes to Image
                // leave the captured image untouched.
                _image = OriginalImage.Clone() as Bitmap;
             }
             return _image;
          }
          set { _image = value; }
       }


       /// <summary>
       /// Default constructor
       /// </summary>
       /// <param name="originalImage">The captured image</param>
       public Frame(Bitmap originalImage)
       {
          Id = NextId();
          OriginalImage = originalImage;
       }

       public byte[] ImageData
       {
          get
          {
             byte[] imageData = null;
             if (Image != null)
             {
                 MemoryStream memoryStream = new MemoryStream();
                 // Encodes Image, not OriginalImage, as PNG; the setter discards any value.
                 Image.Save(memoryStream, ImageFormat.Png);
                 memoryStream.Flush();
                 imageData = memoryStream.ToArray();
                 memoryStream.Close();                 
             }
             return imageData;               
          }
          set
          {
          }
       }

       #region NextId
       private static int NextId()
       {
           int id;
           lock (SyncObject)
           {
               id = _nextId;
               ++_nextId;
           }
           return id;
       }
       #endregion
    }
}
