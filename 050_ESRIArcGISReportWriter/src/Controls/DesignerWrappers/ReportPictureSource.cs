using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;
using esriFieldType = ESRI.ArcGIS.Geodatabase.esriFieldType;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// A class to control the data binding
    /// </summary>
    internal class ReportPictureSource : IDisposable
    {
        #region " Private Members "
        private Picture _picture;
        private bool _disposed;
        #endregion

        #region " Enumerations "
        /// <summary>
        /// The mode of the image binding
        /// </summary>
        public enum SourceMode
        {
            /// <summary>
            /// No binding has been made
            /// </summary>
            None,
            /// <summary>
            /// <see cref="DataDynamics.ActiveReports.ARControl.DataField"/> should be used
            /// </summary>
            DataField,
            /// <summary>
            /// The image should be used
            /// </summary>
            Image,
            /// <summary>
            /// The <see cref="DataDynamics.ActiveReports.ARControl.Tag"/> property should be used
            /// </summary>
            ImagePath
        }
        #endregion

        #region " Constructors "
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pictureSource">The other object to copy</param>
        public ReportPictureSource(ReportPictureSource pictureSource)
        {
            // Shares the picture reference but makes its own copy of the field list. pictureSource
            // and its Fields must not be null.
            _picture = pictureSource._picture;
            Mode = pictureSource.Mode;
            // Mode is copied directly, not recalculated from the picture.
            Fields = new List<string>(pictureSource.Fields);
            SupportsAttachments = pictureSource.SupportsAttachments;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="picture">The picture being edited</param>
        /// <param name="report">The report the picture is apart of, to pull the fields from</param>
        public ReportPictureSource(Picture picture, ARReport report)
        {
            // This goes through the property setter so that Mode is worked out from the picture.
            Picture = picture;
            LoadReportProperties(report);
        }
        #endregion

        #region " Methods "
        /// <summary>
        /// Disposes of resources (need to implement the interface <see cref="IDisposable"/> so that the designer calls this method)
        /// </summary>
        public void Dispose() { Dispose(true); }

        /// <summary>
        /// Disposes of resources (need to implement the interface <see cref="IDisposable"/> so that the designer calls this method)
        /// </summary>
        /// <param name="disposing">Whether this is a dispose during a dispose or during a finalize</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                // The flag is set first, so a repeated Dispose does nothing.
                _disposed = true;
                _picture = null;
                if (Fields != null)
                    Fields.Clear();
                Fields = null;
                if (disposing)
                    GC.SuppressFinalize(this);
            }
        }
        #endregion

        #region " Properties "

        /// <summary>
        /// The type of source
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public SourceMode Mode { get; set; }

        /// <summary>
        /// The picture being edited
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Picture Picture
        {
            get { return _picture; }
            set
            {
                _picture = value;
                UpdateMode();
            }
        }

        /// <summary>
        /// A filtered set of usable fields for picture section binding
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public List<string> Fields { get; set; }
        
        /// <summary>
        /// Specifies if the report's data source suports attachments
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool SupportsAttachments { get; set; }

        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Load the report's data source information
        /// </summary>
        /// <param name="report">The report</param>
        private void LoadReportProperties(ARReport report)
        {
            if (report == null || report.FeatureReport == null)
                return;

            // This must be set before the loop, because blob fields qualify only when attachments
            // are supported.
            SupportsAttachments = report.FeatureReport.IsAttachmentRelationship;
            // Fields stays null if there is no report or feature report.
            Fields = new List<string>();
            if (report.Fields != null && report.FeatureReport.SourceFields != null)
            {
                foreach (ReportField f in report.FeatureReport.SourceFields)
                {
                    // Only string, raster and (with attachments) blob source fields are offered,
                    // and only when the report exposes the field under its safe name.
                    if (f.FieldType == esriFieldType.esriFieldTypeString || f.FieldType == esriFieldType.esriFieldTypeRaster
                        || (SupportsAttachments && f.FieldType == esriFieldType.esriFieldTypeBlob))
                        if (report.Fields.Contains(f.SafeName))
                            Fields.Add(f.SafeName);
                }
            }
            // Calculated string fields are always added, even when the source fields are missing.
            if (report.CalculatedFields != null)
                foreach (Field f in report.CalculatedFields)
                    if (f != null && f.FieldType == FieldTypeEnum.String)
                        Fields.Add(f.Name);
        }

        /// <summary>
        /// Updates the mode
        /// </summary>
        private void UpdateMode()
        {
            // Mode is reset first, so a null picture leaves it as None.
            Mode = SourceMode.None;
            if (_picture == null)
                return;

            // Order of checks: a data field wins, then a string Tag, then a fixed image.
            if (!string.IsNullOrEmpty(_picture.DataField))
                Mode = SourceMode.DataField;
            else if (_picture.Tag != null)
            {
                // A Tag that is not a string, or an empty one, leaves Mode as None even if an
                // image is set.
                if (_picture.Tag is string && !string.IsNullOrEmpty(_picture.Tag as string))
                    Mode = SourceMode.ImagePath;
            }
            else if (_picture.Image != null)
                Mode = SourceMode.Image;
        }

        /// <summary>
        /// Gets the display string
        /// </summary>
        /// <returns>A string describing the source</returns>
        private string GetDisplayString()
        {
            // This relies on Mode matching _picture. The DataField and ImagePath cases read
            // _picture, which is null after Dispose.
            switch (Mode)
            {
                case SourceMode.DataField:
                    return _picture.DataField;
                case SourceMode.ImagePath:
                    return _picture.Tag as string;
                case SourceMode.Image:
                    return Resources.imageSourceStatic;
                case SourceMode.None:
                default:
                    return Resources.sortNone;
            }
        }

        /// <summary>
        /// The describing text
        /// </summary>
        public override string ToString()
        {
            return GetDisplayString();
        }
        #endregion
    }
}
