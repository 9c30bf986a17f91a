using System;
using System.Drawing;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.IMS.Display.Renderer;

namespace ESRI.ArcGIS.ADF.IMS.Carto
{
    /// <summary>
    /// Class contains the description of Legend.
    /// </summary>
    [System.Serializable]
    public class Legend : ICloneable
    {
        /// <summary>
        /// Null until a draw or setImage supplies one, so Image reads null on a fresh legend.
        /// </summary>
        private CartoImage image = null;
        bool autoSize;
        bool canSplit;
        bool reverseOrder;
        bool antialiasing = true;
        Color backColor = Color.Empty;
        /// <summary>
        /// Defaults below apply until a setter replaces them; every int setter that validates
        /// rejects values under 1.
        /// </summary>
        int cellSpacing = 2;
        int columnCount = 1;
        string fontName = "Arial";
        /// <summary>
        /// Draw reads this without a null check, so a legend made by the public constructor has to
        /// get its map view before drawing.
        /// </summary>
        internal MapView mapView;
        int titleFontSize = 12;
        int layerFontSize = 10;
        int valueFontSize = 8;
        int height = 300;
        string splitText = "(cont)";
        int swatchHeight = 14;
        int swatchWidth = 18;
        string titleText = System.String.Empty;
        Color transparentColor = Color.Empty;
        int width = 125;
        string physicalDirectory = System.String.Empty;
        string virtualDirectory = System.String.Empty;
        string fileName = System.String.Empty;

        /// <summary>
        /// Creates an instance of Legend with a specified map view.
        /// </summary>
        /// <param name="mapView"></param>
        internal Legend(MapView mapView)
        {
            this.mapView = mapView;
        }

        /// <summary>
        /// Creates an instance of Legend.
        /// </summary>
        public Legend()
        {
        }

        /// <summary>
        /// The physical directory where the image will be written
        /// </summary>
        public string PhysicalDirectory
        {
            get
            {
                return this.physicalDirectory;
            }
            set
            {
                // Null is rejected but an empty string passes, and it is the default value.
                RangeValidator.VerifyNonNull((object) value);
                this.physicalDirectory = value;
            }
        }

        /// <summary>
        /// The virtual directory where the image will be written
        /// </summary>
        public string VirtualDirectory
        {
            get
            {
                return this.virtualDirectory;
            }
            set
            {
                RangeValidator.VerifyNonNull((object) value);
                this.virtualDirectory = value;
            }
        }

        /// <summary>
        /// The name of the image file that will be written.
        /// </summary>
        public string FileName
        {
            get
            {
                return this.fileName;
            }
            set
            {
                // Unlike the directory setters, no null check is made here.
                this.fileName = value;
            }
        }

        /// <summary>
        /// Width of the legend image.
        /// </summary>
        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                // Lower bound is 1, so zero or a negative width is rejected before the field
                // changes.
                RangeValidator.Validate(1, value);
                this.width = value;
            }
        }

        /// <summary>
        /// The font size to use for the layer values
        /// </summary>
        public int ValueFontSize
        {
            get
            {
                return this.valueFontSize;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.valueFontSize = value;
            }
        }

        /// <summary>
        /// Transparent color of the legend image.
        /// </summary>
        public Color TransparentColor
        {
            get
            {
                return this.transparentColor;
            }
            set
            {
                this.transparentColor = value;
            }
        }

        /// <summary>
        /// Title text of the legend.
        /// </summary>
        public string TitleText
        {
            get
            {
                return this.titleText;
            }
            set
            {
                this.titleText = value;
            }
        }

        /// <summary>
        /// Width of the swatch boxes.
        /// </summary>
        public int SwatchWidth
        {
            get
            {
                return this.swatchWidth;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.swatchWidth = value;
            }
        }

        /// <summary>
        /// Height of the swatch boxes.
        /// </summary>
        public int SwatchHeight
        {
            get
            {
                return this.swatchHeight;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.swatchHeight = value;
            }
        }

        /// <summary>
        /// Split Text of the legend.
        /// </summary>
        public string SplitText
        {
            get
            {
                return this.splitText;
            }
            set
            {
                this.splitText = value;
            }
        }

        /// <summary>
        /// Reverse Order flag.
        /// </summary>
        public bool ReverseOrder
        {
            get
            {
                return this.reverseOrder;
            }
            set
            {
                this.reverseOrder = value;
            }
        }

        /// <summary>
        /// Font size of layer text.
        /// </summary>
        public int LayerFontSize
        {
            get
            {
                return this.layerFontSize;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.layerFontSize = value;
            }
        }

        /// <summary>
        /// Height of the legend image.
        /// </summary>
        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.height = value;
            }
        }

        /// <summary>
        /// Font family name.
        /// </summary>
        public string FontName
        {
            get
            {
                return this.fontName;
            }
            set
            {
                this.fontName = value;
            }
        }

        /// <summary>
        /// Font size of the title.
        /// </summary>
        public int TitleFontSize
        {
            get
            {
                return this.titleFontSize;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.titleFontSize = value;
            }
        }

        /// <summary>
        /// Number of columns in the legend table.
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return this.columnCount;
            }
            set
            {
                RangeValidator.Validate(1, value);
                this.columnCount = value;
            }
        }

        /// <summary>
        /// Space separating cells.
        /// </summary>
        public int CellSpacing
        {
            get
            {
                return this.cellSpacing;
            }
            set
            {
                // Minimum of 1 here too, so cell spacing can never be set to zero even though
                // spacing of zero could be meaningful.
                RangeValidator.Validate(1, value);
                this.cellSpacing = value;
            }
        }

        /// <summary>
        /// Auto split flag.
        /// </summary>
        public bool CanSplit
        {
            get
            {
                return this.canSplit;
            }
            set
            {
                this.canSplit = value;
            }
        }

        /// <summary>
        /// Background color.
        /// </summary>
        public Color BackColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                this.backColor = value;
            }
        }

        /// <summary>
        /// Auto size flag.
        /// </summary>
        public bool AutoSize
        {
            get
            {
                return this.autoSize;
            }
            set
            {
                this.autoSize = value;
            }
        }

        /// <summary>
        /// Antialising flag .
        /// </summary>
        public bool Antialiasing
        {
            get
            {
                return this.antialiasing;
            }
            set
            {
                this.antialiasing = value;
            }
        }

        /// <summary>
        /// Map image.
        /// </summary>
        public CartoImage Image
        {
            get
            {
                return this.image;
            }
        }

        /// <summary>
        /// The only writer of image; Draw returns whatever this has been given by the time the
        /// marshal call ends.
        /// </summary>
        internal void setImage(CartoImage image)
        {
            this.image = image;
        }

        internal MapView MapView
        {
            get
            {
                return this.mapView;
            }
            set
            {
                this.mapView = value;
            }
        }


        /// <summary>
        /// Draw legend.
        /// </summary>
        /// <returns></returns>
        public CartoImage Draw()
        {
            // A local copy is needed because Marshal takes the view by ref and may replace the
            // reference it is given.
            MapView mview = this.mapView;
            // Throws if mapView or its MapService is null, before any request is made.
            ESRI.ArcGIS.ADF.IMS.Axl.ImageMarshaler marshaler = new ESRI.ArcGIS.ADF.IMS.Axl.ImageMarshaler(this.mapView.MapService.Connection, null, false, true);
            marshaler.Marshal(ref mview);
            // Drawn is raised after marshaling, so handlers see the image set during the request.
            this.OnDraw(new EventArgs());
            return this.image;
        }
        #region ICloneable Members

        /// <summary>
        /// Creates a deep-copy clone of the Legend.
        /// </summary>
        /// <returns>The deep-copy clone of the Legend.</returns>
        public object Clone()
        {
            // MemberwiseClone shares mapView and the Drawn subscribers with the original; only the
            // image is rebuilt.
            Legend l = this.MemberwiseClone() as Legend;
            if (this.Image != null)
            {
                // The copy keeps only the image URL; other state of the original image is not
                // carried over.
                l.image = new CartoImage(this.Image.Url);
            }
            return l;
        }

        #endregion

        /// <summary>
        /// The delegate for processing Draw event.
        /// </summary>
        public event DrawEventHandler Drawn;

        internal void OnDraw(EventArgs e)
        {
            // Checked first so drawing without subscribers does not throw a null reference.
            if (Drawn != null)
            {
                Drawn(this, e);
            }
        }
    }
}
