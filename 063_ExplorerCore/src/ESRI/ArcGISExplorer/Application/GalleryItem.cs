using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer.Application.Internal;

namespace ESRI.ArcGISExplorer.Application
{
    /// <summary>
    /// Represents an item to be added to a Gallery.  Once this class is added to either collection in the 
    /// <see cref="Gallery"/>, the underlying native controls are created and its properties are mapped. 
    /// Making further changes to the properties of this class will automatically update the gallery.
    /// </summary>
    public sealed class GalleryItem
    {
        string _caption;
        string _tooltip;
        System.Drawing.Image _image;

        /// <summary>
        /// Initializes a new instance of the GalleryItem class.
        /// </summary>
        /// <param name="caption">The label for the gallery item.</param>
        /// <param name="image">An image for the gallery item.</param>
        public GalleryItem(string caption, System.Drawing.Image image)
        {
            // Goes through the property setters; InternalItem is still null here, so only the
            // fields are set.
            Caption = caption;
            Image = image;
        }

        /// <summary>
        /// Initializes a new instance of the GalleryItem class.
        /// </summary>
        /// <param name="caption">The label for the gallery item.</param>
        /// <param name="image">An image for the gallery item.</param>
        /// <param name="tooltip">The tooltip for the gallery item.</param>
        public GalleryItem(string caption, System.Drawing.Image image, string tooltip)
        {
            Caption = caption;
            Tooltip = tooltip;
            Image = image;
        }

        /// <summary>
        /// Gets or sets the label for the gallery item.
        /// </summary>
        public string Caption 
        {
            get { return _caption; }
            set 
            {
                _caption = value;
                if (InternalItem != null)
                    InternalItem.Caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the tooltip for the gallery item.
        /// </summary>
        public string Tooltip
        {
            get { return _tooltip; }
            set 
            {
                _tooltip = value;
                if (InternalItem != null)
                    InternalItem.Tooltip = value;
            }
        }

        /// <summary>
        /// Gets or sets the image for the gallery item.
        /// </summary>
        public System.Drawing.Image Image 
        {
             get { return _image; }
            set 
            {
                _image = value;
                if (InternalItem != null)
                    InternalItem.Image = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption of the Group that this gallery item belongs to.
        /// </summary>
        public string GroupCaption { get; set; }

        /// <summary>
        /// Gets or sets an object to associate with the gallery item.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// Native gallery item. While it is null, property changes are only stored locally.
        /// </summary>
        internal ESRI.ArcGIS.Desktop.Framework.Gallery.GalleryItem InternalItem { get; set; }
    }
}
