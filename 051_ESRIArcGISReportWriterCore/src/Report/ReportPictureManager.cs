/*
 * Resolves the image for a report's picture control from the current row and caches it. Raster
 * fields are decoded through RasterHelper, and attachment blobs are read from the report's
 * CONTENT_TYPE and DATA fields. String values, or the control's Tag, are loaded as a file path or
 * URL. Path images stay cached per path for the manager's lifetime, raster images per field name
 * until ResetRasterLookup clears them, and Dispose releases the cached pictures and the helper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.ReportWriter.Core.Report
{
    #region ReportPictureManager class
    internal class ReportPictureManager : IDisposable
    {
        /// <summary>
        /// Failed loads are kept too: a ReportPicture with no image stays in the table, so a bad
        /// path is not retried.
        /// </summary>
        private Dictionary<string, ReportPicture> _imageLookup = new Dictionary<string, ReportPicture>();
        private Dictionary<string, Image> _rasterLookup = new Dictionary<string, Image>();
        private RasterHelper _rasterHelper = new RasterHelper();
        private bool _disposed = false;

        public ReportPictureManager()
        {

        }

        ~ReportPictureManager()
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
                return;

            _disposed = true;

            if (_imageLookup != null)
            {
                foreach (KeyValuePair<string, ReportPicture> kvp in _imageLookup)
                {
                    if (kvp.Value != null)
                        kvp.Value.Dispose();
                }
                _imageLookup.Clear();
            }
            _imageLookup = null;

            if (_rasterHelper != null)
                _rasterHelper.Dispose();
            _rasterHelper = null;

            ResetRasterLookup();
            _rasterLookup = null;

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Returns false only when the report or the control is missing.
        /// </summary>
        public Boolean UpdatePictureControl(ARReport report, DataDynamics.ActiveReports.Picture picture)
        {
            if (picture == null || report == null)
            {
                return false;
            }

            // check the data field and assign the image to the control
            string filePath = string.Empty;
            bool checkTag = false;
            object fieldValue = null;
            bool isRasterField = false;
            bool isAtachementBlob = false;

            if (!string.IsNullOrEmpty(picture.DataField))
            {
                // A bound control is always refreshed below, so a null or non-string value clears
                // its image rather than leaving the previous row's picture.
                checkTag = true;
                // get the value from the datafield
                fieldValue = report.GetFieldValue(picture.DataField);
                if (fieldValue != null)
                {
                    isRasterField = report.IsRasterField(picture.DataField);
                    isAtachementBlob = report.IsAttachementBlob(picture.DataField);
                    if (!isRasterField && !isAtachementBlob)
                    {
                        filePath = fieldValue as string;
                    }
                }
            }

            // load the raster field
            if (isRasterField)
            {
                picture.Image = LoadRasterImage(picture.DataField, fieldValue);
                return true;
            }
            else if (isAtachementBlob)
            {
                // Attachment images come from the fixed CONTENT_TYPE and DATA fields, not from the
                // control's own data field.
                picture.Image = LoadAttachmentImage(report.GetFieldValue("CONTENT_TYPE") as string, report.GetFieldValue("DATA") as IMemoryBlobStream);
                return true;
            }

            // use the tag if needed
            if (string.IsNullOrEmpty(filePath) && (picture.Tag != null))
            {
                string tag = picture.Tag as string;
                if (!string.IsNullOrEmpty(tag))
                {
                    checkTag = true;
                    filePath = tag;
                }
            }

            // load the picture
            if (checkTag)
            {
                Image img = null;
                if (!string.IsNullOrEmpty(filePath))
                {
                    img = LoadImage(filePath);
                }

                // Assigns only on change, so the same cached instance is not set again for every
                // row.
                if (picture.Image != img)
                {
                    picture.Image = img;
                }
            }

            return true;
        }

        public void ResetRasterLookup()
        {
            if (_rasterLookup == null)
            {
                return;
            }
            _rasterLookup.Clear();
        }

        private Image LoadImage(string imagePath)
        {
            ReportPicture reportPicture;
            // The key is the exact path string, so the same file written two ways is loaded and
            // cached twice.
            if (_imageLookup.TryGetValue(imagePath, out reportPicture) && (reportPicture != null))
            {
                return reportPicture.Image;
            }

            reportPicture = new ReportPicture();
            reportPicture.LoadImage(imagePath);
            _imageLookup.Add(imagePath, reportPicture);
            
            return reportPicture.Image;
        }

        private Image LoadRasterImage(string fieldName, object fieldValue)
        {
            if ((fieldValue == null) || (_rasterLookup == null))
            {
                return null;
            }

            // attempt to retrieve an existing raster
            Image image;
            // Keyed by field name, not by value. Once a field's raster is decoded, it is returned
            // for later rows until ResetRasterLookup runs. A null result does not count as cached
            // and is decoded again.
            if (_rasterLookup.TryGetValue(fieldName, out image) && (image != null))
            {
                return image;
            }

            image = _rasterHelper.GetRasterBitmap(fieldValue);
            _rasterLookup[fieldName] = image;

            return image;
        }

        private Image LoadAttachmentImage(string contentType, IMemoryBlobStream memoryBlobStream)
        {
            // Only content types starting with "image/" are decoded. The catch turns a missing
            // export or undecodable bytes into null.
            if (memoryBlobStream == null || string.IsNullOrEmpty(contentType) || !contentType.StartsWith("image/"))
            {
                return null;
            }

            Image result = null;

            try
            {
                result = Image.FromStream(GetMemoryStream(memoryBlobStream as IMemoryBlobStreamVariant));
            }
            catch
            {
            }

            return result;
        }

        private MemoryStream GetMemoryStream(IMemoryBlobStreamVariant blobStreamVariant)
        {
            if (blobStreamVariant == null)
            {
                return null;
            }

            object exportVariant = null;
            // The blob is handed back as a variant; anything other than a byte array gives null.
            blobStreamVariant.ExportToVariant(out exportVariant);

            byte[] exportBytes = exportVariant as byte[];
            if (exportBytes == null)
            {
                return null;
            }

            return new MemoryStream(exportBytes);
        }
    }
    #endregion
}
