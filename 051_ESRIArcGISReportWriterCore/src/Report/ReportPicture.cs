/*
 * Loads one picture from a local file or a URL and keeps either the image or the exception that
 * stopped it, so callers can test IsValid instead of catching. Each LoadImage call first disposes
 * the previous image. The instance owns the image it holds until Dispose or the next load.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    #region ReportPcture class
    
    internal class ReportPicture : IDisposable
    {
        private Image _image;
        private Exception _error;
        private bool _disposed;

        public ReportPicture()
        {
        }

        ~ReportPicture()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // Set before releasing anything, so a repeated Dispose does nothing.
            _disposed = true;
            if (_image != null)
            {
                _image.Dispose();
            }
            _image = null;
            _error = null;

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }

        public Image Image
        {
            get { return _image; }
            internal set { _image = value; }
        }

        public Boolean IsValid
        {
            // Both checks matter: an empty response stream leaves no image without recording an
            // exception.
            get { return (_error == null) && (_image != null); }
        }

        public Exception Error
        {
            get { return _error; }
        }

        public Image LoadImage(string imagePath)
        {
            Reset();

            if (string.IsNullOrEmpty(imagePath))
            {
                _error = new ArgumentNullException("imagePath", "Load image can not be initialized with a null path");
                return null;
            }

            // An existing file takes priority. Only otherwise is the string tried as a URI, so a
            // file path that does not exist reaches the URI check.
            if (InternalIsValidFilePath(imagePath))
            {
                return InternalLoadImageFromFile(imagePath);
            }

            if (InternalIsValidUriPath(imagePath))
            {
                return InternalLoadImageFromUri(imagePath);
            }

            _error = new ArgumentException("The image path is not a valid file path or URI", "imagePath");
            return null;
        }

        private static Boolean InternalIsValidFilePath(string filePath)
        {
            return File.Exists(filePath);
        }

        private static Boolean InternalIsValidUriPath(string uriPath)
        {
            // Any string the Uri constructor accepts counts as valid. Relative paths and malformed
            // text throw there and give false.
            Uri uri = null;
            try
            {
                uri = new Uri(uriPath);
            }
            catch (Exception)
            {
            }
            return (uri != null);
        }

        private void Reset()
        {
            // The previous Image handed to a caller is disposed as soon as a new load starts.
            IDisposable disposable = _image;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            _image = null;
            _error = null;
        }

        public Image InternalLoadImageFromFile(string filePath)
        {
            _image = null;

            try
            {
                _image = Image.FromFile(filePath);
            }
            catch (Exception ex)
            {
                // Failures are traced and kept in _error, and the method returns null instead of
                // throwing.
                Trace.WriteLine("PictureHelper.InternalLoadImageFromFile() - Exception: " + ex.Message);
                _error = ex;
            }

            return _image;
        }

        public Image InternalLoadImageFromUri(string uriPath)
        {
            _image = null;

            try
            {
                // WebRequest.Create picks the request type from the URI scheme. A non-HTTP URI,
                // such as a file URI for a missing absolute path, fails this cast and ends up in
                // _error.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uriPath);
                request.AllowWriteStreamBuffering = true;

                using (Stream stream = ((HttpWebResponse)request.GetResponse()).GetResponseStream())
                {
                    if (stream != null)
                    {
                        _image = Image.FromStream(stream);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("PictureHelper.InternalLoadImageFromUri() - Exception: " + ex.Message);
                _error = ex;
            }

            return _image;
        }
    }
    #endregion
}
