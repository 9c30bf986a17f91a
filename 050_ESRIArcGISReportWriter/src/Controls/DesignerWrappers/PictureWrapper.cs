/*
 * Exposes an ActiveReports Picture to the designer's property grid, adding an image source entry
 * that the Picture class has no member for. The constructor builds a ReportPictureSource from the
 * picture and the designer's report; that source works out its mode from the picture. A picture
 * with a non-empty DataField gets DataField mode. A non-empty string Tag gives ImagePath mode. A
 * null Tag with an Image set gives Image mode. A Tag that is not a string gives None. GetValue and
 * SetValue intercept the image source entry and hand every other entry to the base, and Dispose
 * releases the held source.
 */
using System.ComponentModel;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Design;
using ESRI.ArcGIS.ReportWriter.Core.Report;
using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The picture wrapper
    /// </summary>
    internal class PictureWrapper : NamedPropGridPropertiesBase
    {
        private DataDynamics.ActiveReports.Picture picture;
        private static DataDynamics.ActiveReports.Picture defaultPicture;
        /// <summary>
        /// Held only by this wrapper; it is the value GetValue and SetValue use for the image
        /// source entry.
        /// </summary>
        private ReportPictureSource pictureSource;

        /// <summary>
        /// The constructor
        /// </summary>
        /// <param name="picture">The wrapped picture</param>
        public PictureWrapper(DataDynamics.ActiveReports.Picture picture, Designer designer)
        {
            wrappedObject = picture;
            this.picture = picture;
            // If the designer's report is not an ARReport, null is passed and the source's field
            // list stays null with attachments reported as unsupported.
            pictureSource = new ReportPictureSource(picture, designer.Report as ARReport);
            InitializeProperties();
        }

        #region " Properties "
        /// <summary>
        /// The wrapped object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override object WrappedObject
        {
            get
            {
                return picture;
            }
        }
        #endregion

        #region " Methods "
        /// <summary>
        /// Disposes of resources
        /// </summary>
        /// <param name="disposing">Whether this is a dispose during a dispose or during a finalize</param>
        protected override void Dispose(bool disposing)
        {
            // Only the explicit dispose path clears fields; a finalizer call goes straight to the
            // base.
            if (disposing)
            {
                picture = null;
                // Disposes whichever source is current, which may be one set later through
                // SetValue rather than the one built in the constructor.
                if (pictureSource != null)
                    pictureSource.Dispose();
                pictureSource = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Helper Methods "
        /// <summary>
        /// Initializes all the properties that will be available
        /// </summary>
        protected override void InitializeProperties()
        {
            if (defaultPicture == null)
                defaultPicture = new DataDynamics.ActiveReports.Picture();
            // Clearing first lets a repeated call rebuild the set without duplicates.
            properties.Clear();
            // appearance
            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultPicture.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColor));
            Add(new NamedPropGridProperty("LineColor", Resources.propDesignLineColor, typeof(Color), defaultPicture.LineColor, Resources.propDesignCatAppearance, Resources.propDesignDescLineColorPic));
            Add(new NamedPropGridProperty("LineStyle", Resources.propDesignLineStyle, typeof(DataDynamics.ActiveReports.LineStyle), defaultPicture.LineStyle, Resources.propDesignCatAppearance, Resources.propDesignDescLineStylePic));
            Add(new NamedPropGridProperty("LineWeight", Resources.propDesignLineWeight, typeof(float), defaultPicture.LineWeight, Resources.propDesignCatAppearance, Resources.propDesignDescLineWeightPic));
            Add(new NamedPropGridProperty("PictureAlignment", Resources.propDesignPictureAlignment, typeof(PictureAlignment), defaultPicture.PictureAlignment, Resources.propDesignCatAppearance, Resources.propDesignDescPictureAlignment));
            // behaviour
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultPicture.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisibleLabel));
            // data
            Add(new NamedPropGridProperty("ImageSource", Resources.propDesignImageSource, typeof(ReportPictureSource), null, Resources.propDesignCatData, Resources.propDesignDescImageSource, null, typeof(PictureImageSourceEditor), false));
            // The image source entry added just above uses a null starting value and
            // PictureImageSourceEditor as its editor, so the grid opens that modal dialog for it.
            Add(new NamedPropGridProperty("Description", Resources.propDesignDescription, typeof(string), defaultPicture.Description, Resources.propDesignCatData, Resources.propDesignDescDescription));
            Add(new NamedPropGridProperty("HyperLink", Resources.propDesignHyperLink, typeof(string), defaultPicture.HyperLink, Resources.propDesignCatData, Resources.propDesignDescHyperLinkPic));
            Add(new NamedPropGridProperty("Title", Resources.propDesignTitle, typeof(string), defaultPicture.Title, Resources.propDesignCatData, Resources.propDesignDescTitle));
            // design
            DefaultPropertyName = Resources.propDesignName;
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(string), defaultPicture.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            // layout
            Add(new NamedPropGridProperty("Location", Resources.propDesignLocation, typeof(PointF), defaultPicture.Location, Resources.propDesignCatLayout, Resources.propDesignDescLocation, typeof(PointFConverterWrapper)));
            // Location and Size use converter wrapper types for their PointF and SizeF values.
            Add(new NamedPropGridProperty("Size", Resources.propDesignSize, typeof(SizeF), defaultPicture.Size, Resources.propDesignCatLayout, Resources.propDesignDescSize, typeof(SizeFConverterWrapper)));
            Add(new NamedPropGridProperty("SizeMode", Resources.propDesignSizeMode, typeof(SizeModes), defaultPicture.SizeMode, Resources.propDesignCatLayout, Resources.propDesignDescSizeMode));
        }

        /// <summary>
        /// Set the value of the property
        /// </summary>
        /// <param name="property">The name of the parameter to set</param>
        /// <param name="value">The value to set</param>
        public override bool SetValue(string property, object value)
        {
            // The image source is matched by its resource display string, the same one given as
            // the entry's display name, not by the string "ImageSource".
            if (property == Resources.propDesignImageSource)
            {
                // Only the held source is replaced; nothing is written to the wrapped Picture
                // here. A value that is not a ReportPictureSource leaves the field null, and true
                // is still returned.
                pictureSource = value as ReportPictureSource;
                return true;
            }
            // Every other name goes to the base lookup.
            return base.SetValue(property, value);
        }

        /// <summary>
        /// Gets the property value
        /// </summary>
        /// <param name="property">The property</param>
        /// <returns>The picture source if <paramref name="property"/> equals the property name of the picture source, or the value from the base object's GetValue call</returns>
        public override object GetValue(string property)
        {
            // Returns the held source object itself, which the editor then copies when the dialog
            // is confirmed.
            if (property == Resources.propDesignImageSource)
                return pictureSource;
            return base.GetValue(property);
        }
        #endregion
    }
}
