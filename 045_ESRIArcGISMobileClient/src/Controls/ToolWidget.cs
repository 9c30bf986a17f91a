/*
 * Draws a tool button in the map's top-right corner, showing a normal bitmap or, while focused, an
 * active bitmap. The bitmaps come either from the caller or from resource icons picked by
 * ToolWidgetType. Size and offsets are set the first time OnSetMap runs, and the Rectangle
 * property recomputes placement from the map's right edge on every read. Focus changes invalidate
 * that rectangle so OnMapPaint repaints with the other bitmap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    [System.ComponentModel.DesignerCategory("code")]
    public class ToolWidget : MapWidget
    {
        #region public ToolWidget Constructors

        /// <summary>
        /// Caller-supplied bitmaps mark the widget Customized and enable both mouse down and mouse
        /// up.
        /// </summary>
        public ToolWidget(Bitmap image, Bitmap activeImage)
        {
            CanReceiveMouseDown = true;
            CanReceiveMouseUp = true;

            m_type = ToolWidgetType.Customized;
            m_image = image;
            m_activeImage = activeImage;
        }

        /// <summary>
        /// Every type gets mouse down, but mouse up is enabled for every type except ZoomIn,
        /// ZoomOut and Pan. Passing Customized here matches no branch, so both bitmaps stay null
        /// and OnMapPaint draws nothing.
        /// </summary>
        public ToolWidget(ToolWidgetType type)
        {
            CanReceiveMouseDown = true;

            m_type = type;

            if (m_type == ToolWidgetType.ZoomIn)
            {
                m_image = Utility.GetResourceIcon("ZoomIn", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("ZoomInActive", IconSize.Large);
            }
            else if (m_type == ToolWidgetType.ZoomOut)
            {
                m_image = Utility.GetResourceIcon("ZoomOut", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("ZoomOutActive", IconSize.Large);
            }
            else if (m_type == ToolWidgetType.Pan)
            {
                m_image = Utility.GetResourceIcon("Pan", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("PanActive", IconSize.Large);
            }
            else if (m_type == ToolWidgetType.Identify)
            {
                m_image = Utility.GetResourceIcon("Identify", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("IdentifyActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.Stream)
            {
                m_image = Utility.GetResourceIcon("Stream", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("StreamActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.GpsVertex)
            {
                m_image = Utility.GetResourceIcon("Average", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("AverageActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.RefPoint)
            {
                m_image = Utility.GetResourceIcon("RefPoint", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("RefPointActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.MapCollect)
            {
                m_image = Utility.GetResourceIcon("MapCollect", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("MapCollectActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.EditAttributes)
            {
                m_image = Utility.GetResourceIcon("EditAttributes", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("EditAttributesActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.SelectSide)
            {
                m_image = Utility.GetResourceIcon("SelectPart", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("SelectPartActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
            else if (m_type == ToolWidgetType.EditGeometry)
            {
                m_image = Utility.GetResourceIcon("EditGeometry", IconSize.Large);
                m_activeImage = Utility.GetResourceIcon("EditGeometryActive", IconSize.Large);
                CanReceiveMouseUp = true;
            }
        } 
        #endregion

        #region Protected methods
        /// <summary>
        /// Size is computed only while m_width is still 0, so later map changes keep the first
        /// size. For an icon size of 32 the widget is 34 wide and 36 high. Offsets set through
        /// SetOffset before this first call are reset to 2, because the width is still 0 then.
        /// </summary>
        protected override void OnSetMap(EventArgs e)
        {
            if (m_width == 0)
            {
                m_width = (int)Math.Floor((double)(Utility.GetToolWidgetIconSize() + 2));
                m_height = (int)Math.Floor((double)(Utility.GetToolWidgetIconSize() + 4));
                
                m_xOffset = (int)Math.Floor((double)2);
                m_yOffset = (int)Math.Floor((double)2);
            }
            base.OnSetMap(e);
        }
        #endregion

        /// <summary>
        /// Offsets are measured from the map's right edge (x) and top edge (y). See OnSetMap for
        /// when they get overwritten.
        /// </summary>
        internal void SetOffset(int xOffset, int yOffset)
        {
            m_xOffset = xOffset;
            m_yOffset = yOffset;
        }

        #region Overrides of MapWidget
        /// <summary>
        /// Recomputed on every read, so the cached m_rectangle is overwritten each time. With
        /// Map.Right 240, width 34 and xOffset 2, X is 240 − 34 − 2 = 204 and Y is yOffset. Without
        /// a map the result is empty, which makes OnMapPaint skip drawing.
        /// </summary>
        internal override Rectangle Rectangle
        {
            get
            {
                if (Map == null)
                    m_rectangle = Rectangle.Empty;
                else
                    m_rectangle = new Rectangle(Map.Right - m_width - m_xOffset, m_yOffset, m_width, m_height);
                return m_rectangle;
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Created lazily on first access and released in Dispose.
        /// </summary>
        Pen BorderPen
        {
            get
            {
                if (m_borderPen == null)
                    m_borderPen = new Pen(Color.DarkOrange, 4);
                return m_borderPen;
            }
        }

        /// <summary>
        /// Created lazily like BorderPen and released in Dispose.
        /// </summary>
        SolidBrush BackgroundBrush
        {
            get
            {
                if (m_backgroundBrush == null)
                    m_backgroundBrush = new SolidBrush(Color.White);
                return m_backgroundBrush;
            }
        }
        #endregion

        protected override void OnMapResize(object sender, EventArgs e)
        {
            m_rectangle = Rectangle.Empty;
            base.OnMapResize(sender, e);
        }

        #region Events handlers
        /// <summary>
        /// Repaint so OnMapPaint switches to the active bitmap.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate(Rectangle);
            base.OnGotFocus(e);
        }

        /// <summary>
        /// Repaint so OnMapPaint goes back to the normal bitmap.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate(Rectangle);
            base.OnLostFocus(e);
        }
        #endregion

        /// <summary>
        /// Pixels of this colour are keyed out when drawing. Color.Empty turns keying off.
        /// </summary>
        internal Color TransparentColor
        {
            get { return m_transparentColor; }
            set { m_transparentColor = value; }
        }

        #region Overrides of MapWidget
        /// <summary>
        /// Drawing stops early if the widget is hidden, has no map rectangle, lies outside the clip
        /// area, or has no normal bitmap.
        /// </summary>
        protected override void OnMapPaint(object sender, PaintEventArgs e)
        {
            if (!Visible)
                return;

            Rectangle r = Rectangle;
            if (r.IsEmpty)
                return;

            if (!Rectangle.IntersectsWith(e.ClipRectangle))
                return;

            if (m_image == null)
                return;

            // Centers the bitmap in the widget. A 34-wide widget with a 32-wide icon gives (34 −
            // 32) >> 1 = 1. If the bitmap is larger, the offset goes negative and the bitmap
            // overhangs both sides.
            int xOffset = (m_width - m_image.Width) >> 1;
            int yOffset = (m_height - m_image.Height) >> 1;

            // The target rectangle uses the normal bitmap's size, so an active bitmap of a
            // different size is scaled to fit it.
            Rectangle destRect = new Rectangle(Rectangle.X + xOffset, Rectangle.Y + yOffset, m_image.Width, m_image.Height);

            ImageAttributes attr = new ImageAttributes();
            if(TransparentColor != Color.Empty)
                attr.SetColorKey(TransparentColor, TransparentColor);
            // The active bitmap is used only while focused and only if one exists; otherwise the
            // normal bitmap is drawn.
            if (Focused && m_activeImage != null)
                e.Graphics.DrawImage(m_activeImage, destRect, 0, 0, m_activeImage.Width, m_activeImage.Height, GraphicsUnit.Pixel, attr);
            else

                e.Graphics.DrawImage(m_image, destRect, 0, 0, m_image.Width, m_image.Height, GraphicsUnit.Pixel, attr);
        }

        /// <summary>
        /// Base disposal sits in finally so it runs even if releasing the pen or brush throws. The
        /// bitmaps are not released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (m_borderPen != null)
                    {
                        m_borderPen.Dispose();
                        m_borderPen = null;
                    }
                    if (m_backgroundBrush != null)
                    {
                        m_backgroundBrush.Dispose();
                        m_backgroundBrush = null;
                    }
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        #region ToolWidgetType public enumeration
        /// <summary>
        /// Customized is assigned only by the constructor that takes bitmaps.
        /// </summary>
        public enum ToolWidgetType
        {
            ZoomIn,
            ZoomOut,
            Pan,
            Identify,
            Stream,
            GpsVertex,
            RefPoint,
            MapCollect,
            EditAttributes,
            SelectSide,
            EditGeometry,
            Customized
        }
        #endregion

        #region Private member variables
        private Pen m_borderPen;
        private SolidBrush m_backgroundBrush;
        private Bitmap m_image;
        private Bitmap m_activeImage;
        
        /// <summary>
        /// Rebuilt on each Rectangle read and cleared on map resize.
        /// </summary>
        private Rectangle m_rectangle = Rectangle.Empty;
        private int m_width;
        private int m_height;
        private int m_xOffset;
        private int m_yOffset;
        private ToolWidgetType m_type;
        /// <summary>
        /// Default key colour used for transparency in OnMapPaint.
        /// </summary>
        private Color m_transparentColor = Color.FromArgb(255,0,255);
        #endregion
    }
}
