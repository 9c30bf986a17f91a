/*
 * Shows a modal dialog for choosing a raster marker symbol from a symbol database. The constructor
 * stores the starting symbol, shows it in the preview box, and fills a flow panel with one
 * clickable thumbnail per symbol from RasterMarkerSymbol.GetSymbolDatabaseEnumerator. Clicking a
 * thumbnail gives it a single-line border, records its symbol and updates the preview.
 * Double-clicking does the same, then closes the dialog with OK. Symbol returns the last clicked
 * symbol, or the starting one if none was clicked. Image URLs are turned into loadable locations
 * before loading, and thumbnails and the preview are capped at 33 pixels per side.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.Web.Display.Symbol;
using ESRI.ArcGIS.ADF.Web;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    public class MarkerSymbolSelector : Form
    {
        /// <summary>
        /// The physical folder and its matching URL are passed to the symbol database lookup and
        /// used to rewrite image URLs into file paths.
        /// </summary>
        string m_physicalDir = null;
        string m_urlOfPhysicalDir = null;
        RasterMarkerSymbol selectedMarker = null;
        /// <summary>
        /// The thumbnail that currently has the FixedSingle border; it is null until the first
        /// click.
        /// </summary>
        BorderPictureBox activePictureBox = null;

        private RasterMarkerSymbol symbol = null;

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel flowSymbols;
        private Button btnOK;
        private Button btnCancel;
        private PictureBox selectedPictureBox;

        public MarkerSymbolSelector(string physicalDir, string urlOfPhysicalDir, RasterMarkerSymbol symbol)
        {
            // This must run first because it creates the buttons, panel and preview box that the
            // next lines and init use.
            InitializeComponent();

            btnOK.Text = ResourceUtility.GetStringResource("WebControlOk");
            btnCancel.Text = ResourceUtility.GetStringResource("WebControlCancel");

            this.symbol = symbol;
            this.m_physicalDir = physicalDir;
            this.m_urlOfPhysicalDir = urlOfPhysicalDir;
            // This runs after both folder fields are set, because loading thumbnails reads them
            // through getPhysicalLocation.
            init();
        }

        public RasterMarkerSymbol Symbol
        {
            get { return this.selectedMarker; }
        }

        void init()
        {
            flowSymbols.Controls.Clear();
            // The starting symbol is the result until the user clicks a thumbnail, so cancelling
            // or closing without a click still leaves Symbol non-null if a symbol was passed in.
            this.selectedMarker = symbol;
            setSelectedSymbol(symbol);
            addFilesFromXml();
        }
        void addFilesFromXml()
        {
            #region get images from xml database
            IEnumerable<RasterMarkerSymbol> esymbols = RasterMarkerSymbol.GetSymbolDatabaseEnumerator(m_physicalDir, m_urlOfPhysicalDir);
            foreach (RasterMarkerSymbol s in esymbols)
            {
                this.flowSymbols.Controls.Add(createImage(s));
            }
            #endregion
        }
        /// <summary>
        /// Turns backslashes into forward slashes, then compares ignoring case, so "img\A.png"
        /// equals "img/a.png".
        /// </summary>
        bool UrlEquals(string url1, string url2)
        {
            // in ARCGIS Server, all url should be in this format
            string s1 = url1.Replace('\\', '/');
            string s2 = url2.Replace('\\', '/');
            if (s1.Equals(s2, StringComparison.InvariantCultureIgnoreCase))
            { 
                return true;
            }
            return false;
        }

        private BorderPictureBox createImage(RasterMarkerSymbol symbol)
        {
            BorderPictureBox btn = new BorderPictureBox();
            // Large symbols shrink and small ones keep their size, for example width 48 becomes 33
            // and width 20 stays 20; Zoom keeps the image's aspect ratio inside the box.
            btn.Width = symbol.Width > 33 ? 33 : symbol.Width;
            btn.Height = symbol.Height > 33 ? 33 : symbol.Height;
         
            btn.SizeMode = PictureBoxSizeMode.Zoom;
            btn.ImageLocation = getPhysicalLocation(symbol.Image.Url);
            btn.Cursor = Cursors.Hand;
            // The click handler reads the symbol back from Tag.
            btn.Tag = symbol;
 
            btn.ImageBorderStyle = ButtonBorderStyle.Solid;
            btn.ImageBorderColor = Color.White;
            btn.ImageBorderWidth = 1;
           
            btn.Click += new EventHandler(pictureBox_Click);
            btn.DoubleClick += new EventHandler(pictureBox_DoubleClick);

            btn.MouseEnter += new EventHandler(pictureBox_MouseEnter);
            btn.MouseLeave += new EventHandler(pictureBox_MouseLeave);

            return btn;
        }

        /// <summary>
        /// Absolute http or https URLs are returned unchanged. Otherwise every occurrence of the
        /// URL folder is replaced by the physical folder, and a result that still starts with "/"
        /// is resolved by DesignUtil.GetPhysicalLocation.
        /// </summary>
        string getPhysicalLocation(string url)
        {
            if (url.StartsWith("http://") || url.StartsWith("https://"))
            {
                return url;
            }
            url = url.Replace(m_urlOfPhysicalDir, m_physicalDir);
            if (url.StartsWith("/"))
            {
                return DesignUtil.GetPhysicalLocation(url);
            }
            return url;
        }

        private void setSelectedSymbol(RasterMarkerSymbol symbol)
        {
            selectedPictureBox.ImageLocation = getPhysicalLocation(symbol.Image.Url);
            selectedPictureBox.Width = symbol.Width > 33 ? 33 : symbol.Width;
            selectedPictureBox.Height = symbol.Height > 33 ? 33 : symbol.Height;
        }

        void pictureBox_DoubleClick(object sender, EventArgs e)
        {
            // The click logic runs first so that selectedMarker is set before the dialog closes
            // with OK.
            pictureBox_Click(sender, e);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        void pictureBox_Click(object sender, EventArgs e)
        {

            BorderPictureBox sp = sender as BorderPictureBox;
            if (activePictureBox != null)
            {
                // Clearing the old border keeps only one thumbnail marked.
                activePictureBox.BorderStyle = BorderStyle.None;
            }
            activePictureBox = sp;
            activePictureBox.BorderStyle = BorderStyle.FixedSingle;
            selectedMarker = sp.Tag as RasterMarkerSymbol;
            setSelectedSymbol(selectedMarker);

        }
        void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            (sender as BorderPictureBox).BackColor = System.Drawing.Color.Transparent;
            (sender as BorderPictureBox).ImageBorderColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Hovering turns the background yellow and the custom border black; MouseLeave restores
        /// the transparent background and white border.
        /// </summary>
        void pictureBox_MouseEnter(object sender, EventArgs e)
        {

            (sender as BorderPictureBox).BackColor = Color.Yellow;
            (sender as BorderPictureBox).ImageBorderColor = Color.Black;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and text come from the form's resources. The OK and Cancel DialogResult values
        /// close the dialog with that result.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerSymbolSelector));
            this.flowSymbols = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.selectedPictureBox = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // flowSymbols
            // 
            resources.ApplyResources(this.flowSymbols, "flowSymbols");
            this.flowSymbols.Name = "flowSymbols";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // selectedPictureBox
            // 
            resources.ApplyResources(this.selectedPictureBox, "selectedPictureBox");
            this.selectedPictureBox.BorderStyle = BorderStyle.FixedSingle;
            this.selectedPictureBox.Name = "selectedPictureBox";
            this.selectedPictureBox.TabStop = false;
            // 
            // MarkerSymbolSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.selectedPictureBox);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.flowSymbols);
            this.Name = "MarkerSymbolSelector";
            ((System.ComponentModel.ISupportInitialize)(this.selectedPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A picture box that draws its own border, using one color, width and style for all four
        /// sides.
        /// </summary>
        private class BorderPictureBox : PictureBox
        {
            private Color m_BorderColor = System.Drawing.Color.Transparent;
            private System.Windows.Forms.ButtonBorderStyle m_ImageBorderStyle;
            private int m_ImageBorderWidth;

            public BorderPictureBox()
            {
            }

            public System.Drawing.Color ImageBorderColor
            {
                get { return m_BorderColor; }
                set { m_BorderColor = value; }
            }

            public System.Windows.Forms.ButtonBorderStyle ImageBorderStyle
            {
                get { return m_ImageBorderStyle; }
                set { m_ImageBorderStyle = value; }
            }

            public int ImageBorderWidth
            {
                get { return m_ImageBorderWidth; }
                set { m_ImageBorderWidth = value; }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                // The border is drawn into the clip rectangle first, and then base.OnPaint paints
                // the picture.
                System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle, m_BorderColor, m_ImageBorderWidth, m_ImageBorderStyle, m_BorderColor, m_ImageBorderWidth, m_ImageBorderStyle, m_BorderColor, m_ImageBorderWidth, m_ImageBorderStyle, m_BorderColor, m_ImageBorderWidth, m_ImageBorderStyle);
                base.OnPaint(e);
            }


        }

    }
}
