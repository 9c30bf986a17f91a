/*
 * Draws the title strip shown across a mobile form. The strip has a cached gradient background,
 * the owning form's small icon, the title text and right-aligned status indicators: a GPS quality
 * filter icon, a low-battery icon, a synchronizing icon and the GPS quality text. Everything is
 * composed in an off-screen bitmap and then copied to the screen. The constructor subscribes to
 * GPS connection, quality-filter and synchronization events, and each handler queues an Invalidate
 * on the UI thread; Dispose removes those subscriptions. The GPS area recorded during painting is
 * the tap target that opens the GPS status or settings page.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;

using System.Threading;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Native;
using Drawing = System.Drawing;
using PInvoke = ESRI.ArcGIS.Mobile.Native;
using Utility = ESRI.ArcGIS.Mobile.Client.Utility;
using ESRI.ArcGIS.Mobile.Client.Properties;
namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    /// <summary>
    /// Title bar. 
    /// </summary>
    [DesignerCategoryAttribute("code")] 
    public sealed partial class TitleBar : ExtendedControl
    {
        /// <summary>
        /// Where the GPS text, filter icon and combined tap area were last drawn. Paint sets these,
        /// and the mouse handlers read them; they stay Empty until the first paint that draws them.
        /// </summary>
        Drawing.Rectangle m_gpsRect = Drawing.Rectangle.Empty;
        Drawing.Rectangle m_gpsFilterRect = Drawing.Rectangle.Empty;
        Drawing.Rectangle m_gpsMouseRect = Drawing.Rectangle.Empty;
        /// <summary>
        /// Created on first paint at the control's size, and discarded by OnResize when the size
        /// changes.
        /// </summary>
        Drawing.Bitmap m_offScreenBitmap;
        Drawing.SolidBrush m_backgroundBrush;
        /// <summary>
        /// Top of the text line, recomputed in OnResize; it is zero until the first resize.
        /// </summary>
        int m_yOffset;
        int m_xOffset;
        int m_lineWidth;
        bool m_attachedToGpsConnection;
        /// <summary>
        /// These flags are set only by the Attach methods; they gate the sync icon and the GPS text
        /// in Paint.
        /// </summary>
        bool m_attachedToSyncTask;
        /// <summary>
        /// Set when a press starts inside the GPS tap area; OnMouseUp acts only when it is set.
        /// </summary>
        bool m_mouseDownInGpsText;
        Drawing.Pen m_blackPen;
        bool m_rightToLeft;
        /// <summary>
        /// Icon pixels of exactly this color are left undrawn, through the color key set in Paint.
        /// </summary>
        Drawing.Color m_transparentColor = Drawing.Color.FromArgb(255, 0, 255);
        private bool m_disposed = false;

        /// <summary>
        /// Initializes a new instance of the TitleBar class.
        /// </summary>
        public TitleBar()
        {
            m_rightToLeft = Properties.Resources.RightToLeft;
            BackColor = Drawing.SystemColors.Highlight;
            ForeColor = Drawing.SystemColors.Window;
            TabStop = false;
            // The gap and line width scale with screen resolution and are floored: a factor of 1.5
            // gives a 4-pixel gap and a 1-pixel line.
            m_xOffset = (int)Math.Floor(3 * PixelResolutionFactor);
            m_lineWidth = (int)Math.Floor(1 * PixelResolutionFactor);

            // GPS events are subscribed only at runtime, once the application is initialized and a
            // connection exists. Otherwise m_attachedToGpsConnection stays false and the GPS text
            // is never drawn.
            if ((!DesignMode) && ((MobileApplication.Current.Initialized)))
            {
                if (MobileApplication.Current.GpsConnectionManager.Connection != null)
                    AttachToGpsConnection();
            }

            // Synchronization events are hooked only if a project exists when the bar is
            // constructed.
            if ((!DesignMode) && (MobileApplication.Current.Project != null))
            {
                AttachToSyncTask();
            }
        }

        void CurrentGpsQualityFilter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Property change notices can arrive on another thread, so the repaint is marshalled
            // to the UI thread. A title bar with no window (a closed dialog's) has nothing to
            // repaint.
            if (!IsHandleCreated)
                return;
            BeginInvoke(new ThreadStart(delegate
            {
                Invalidate();
            }));
        }

        void GpsConnectionClosed(object sender, EventArgs e)
        {
            if (!IsHandleCreated)
                return;
            BeginInvoke(new ThreadStart(delegate
           {
               this.Invalidate();
           }));
        }

        void GpsConnectionOpened(object sender, EventArgs e)
        {
            if (!IsHandleCreated)
                return;
            BeginInvoke(new ThreadStart(delegate
            {
                this.Invalidate();
            }));
        }

        void GpsChanged(object sender, EventArgs e)
        {
            // Only accuracy or fix-quality changes alter the GPS text and icon, so position-only
            // updates cause no repaint, nor does any update on a title bar with no window.
            if (IsHandleCreated && (MobileApplication.Current.GpsConnectionManager.Connection.GpsChangeType & (PositionChange.Accuracy | PositionChange.FixQuality)) != 0)
            {
                BeginInvoke(new ThreadStart(delegate
                {
                    Invalidate();
                }));
            }
        }

        /// <summary>
        /// Read fresh on every access, so the text that is measured and the text that is drawn
        /// reflect the current GPS quality.
        /// </summary>
        string GpsText
        {
            get
            {
                return MobileApplication.Current.GpsConnectionManager.GpsQualityStatusText;
            }
        }

        /// <summary>
        /// Lazily creates the buffer at the current Width and Height; after OnResize drops a
        /// mismatched buffer, the next access builds a new one.
        /// </summary>
        Drawing.Bitmap OffScreenBitmap
        {
            get
            {
                if (m_offScreenBitmap == null)
                {
                    m_offScreenBitmap = new Drawing.Bitmap(Width, Height);
                }
                return m_offScreenBitmap;
            }
        }

        /// <summary>
        /// Created once, with a width of m_lineWidth, and disposed in Dispose.
        /// </summary>
        Drawing.Pen BlackPen
        {
            get
            {
                if (m_blackPen == null)
                {
                    m_blackPen = new Drawing.Pen(Drawing.Color.Black);
                    m_blackPen.Width = m_lineWidth;
                }
                return m_blackPen;
            }
        }

        /// <summary>
        /// Created once from the BackColor at first use; only the design-mode paint uses it.
        /// </summary>
        Drawing.Brush BackgroundBrush
        {
            get
            {
                if (m_backgroundBrush == null)
                {
                    m_backgroundBrush = new Drawing.SolidBrush(BackColor);
                }
                return m_backgroundBrush;
            }
        }            

        /// <summary>
        /// This member overrides Control.OnResize.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // A buffer whose size still matches is kept; otherwise it is disposed and nulled so
            // the OffScreenBitmap getter recreates it.
            if (m_offScreenBitmap != null)
            {
                if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
            }

            int vSpace;
            vSpace = Height - FontHeight;
            // Centres the text vertically: Height 30 and FontHeight 16 give vSpace 14 and an
            // offset of 7. A font taller than the bar gives a negative offset.
            m_yOffset = (vSpace >> 1);
        }

        /// <summary>
        /// The caller must have checked that Connection is non-null. Dispose removes exactly these
        /// four handlers.
        /// </summary>
        private void AttachToGpsConnection()
        {
            MobileApplication.Current.GpsConnectionManager.Connection.GpsOpened += new System.EventHandler(this.GpsConnectionOpened);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsClosed += new System.EventHandler(this.GpsConnectionClosed);
            MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged += new System.EventHandler(this.GpsChanged);
            m_attachedToGpsConnection = true;
            MobileApplication.Current.CurrentGpsQualityFilter.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.CurrentGpsQualityFilter_PropertyChanged);
        }

        void AttachToSyncTask()
        {
            SynchronizeTask syncTask = MobileApplication.Current.Project.SynchronizeTask;
            if (syncTask != null)
            {
                // Upload and download status changes share one handler, and the flag is set only
                // when a task exists.
                syncTask.UploadSyncStatusChanged += new System.EventHandler(this.SyncStatusChanged);
                syncTask.DownloadSyncStatusChanged += new System.EventHandler(this.SyncStatusChanged);
                m_attachedToSyncTask = true;
            }
        }

        void SyncStatusChanged(object sender, EventArgs e)
        {
            // Sync status events may be raised from a worker thread. On the UI thread the control
            // invalidates directly. A title bar with no window (a closed dialog's) has nothing to
            // repaint.
            if (!IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new ThreadStart(delegate
                {
                    Invalidate();
                }));
                return;
            }
            Invalidate();
        }
        /// <summary>
        /// This member overrides Control.OnTextChanged. 
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            // A new title needs a repaint, because the text is drawn only in Paint.
            Invalidate();
            base.OnTextChanged(e);
        }
        /// <summary>
        /// This member overrides Control.OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this.Paint(e);
        }

        /// <summary>
        /// Gets or sets the color used for transparency
        /// </summary>
        internal Drawing.Color TransparentColor
        {
            get { return m_transparentColor; }
            set { m_transparentColor = value; }
        }

        /// <summary>
        /// Composes the whole bar off-screen in this order: background, the form icon at the left,
        /// indicators placed leftward from the right edge, the GPS text, the title in the space
        /// that is left, and a bottom line. It then copies the clipped area to the screen.
        /// </summary>
        internal void Paint(PaintEventArgs e)
        {
            Drawing.Graphics dc = Drawing.Graphics.FromImage(OffScreenBitmap);
            // Design mode gets a plain fill and the text, with no application state involved.
            if (DesignMode)
            {
                dc.FillRectangle(BackgroundBrush, ClientRectangle);
                dc.DrawString(Text, Font, new Drawing.SolidBrush(ForeColor), ClientRectangle);
                e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
                dc.Dispose();
                return;
            }

            // The gradient background comes from a shared cache keyed by size and color, so
            // repaints reuse the same bitmap.
            dc.DrawImage(GetTitleBarBitmap(Width, Height, BackColor), 0, 0);

            // start counts the pixels taken by the form icon at the left. width is the right edge
            // of the free space and shrinks with each indicator placed.
            int start = 0;
            bool syncIcon = false;
            int width = ClientRectangle.Width;

            if (this.TopLevelControl is MobileForm)
            {
                Drawing.Bitmap bmp = ((MobileForm)TopLevelControl).SmallIcon;
                if (bmp != null)
                {
                    // Bitmap == compares references, so this matches only when the form's icon is
                    // the same object as the resource icon. When it matches, the separate sync
                    // indicator is suppressed.
                    if (bmp == Utility.GetResourceIcon("Synchronize", IconSize.Small))
                        syncIcon = true;

                    ImageAttributes ia = new ImageAttributes();
                    // With the color key set, pixels of TransparentColor are skipped; setting it
                    // to Color.Empty disables the key.
                    if (TransparentColor != Drawing.Color.Empty)
                        ia.SetColorKey(TransparentColor, TransparentColor);

                    int top = (Height - (bmp.Width)) >> 1;
                    // Centres the icon, for example (30 - 16) >> 1 = 7, and clamps to 0 when the
                    // icon is taller than the bar.
                    if (top < 0)
                        top = 0;

                    Drawing.Rectangle rect = new Drawing.Rectangle(
                            m_xOffset + start,
                            top,
                            bmp.Width,
                            bmp.Height
                            );
                    if (m_rightToLeft)
                        rect.X = Width - rect.Right;
                    dc.DrawImage(bmp,
                        rect,
                        0,
                        0,
                        bmp.Width,
                        bmp.Height,
                        Drawing.GraphicsUnit.Pixel,
                        ia);
                    // The title text then starts after the icon plus one gap. A 16-pixel icon and
                    // a 3-pixel gap make start 19, so the text begins at 22.
                    start += bmp.Width + m_xOffset;
                    bmp = null;
                }
            }

            // Paint the floating Gps and Battery and Sync icons only if they are supposed to be drawn
            if ((!DesignMode) && MobileApplication.Current.GpsConnectionManager.Connection != null &&
                MobileApplication.Current.GpsConnectionManager.Connection.IsOpen &&
                MobileApplication.Current.ShowGpsQualityFilterOnTitleBar)
            {
                // Each indicator reserves one small-icon width plus a gap from the right. With
                // width 240, icon 16 and gap 3, the filter icon lands at X 221.
                width -= m_xOffset + (Utility.GetIconSize(IconSize.Small));
                // Draw GPS Quality Filter Icon
                Drawing.Bitmap bmp = MobileApplication.Current.GpsConnectionManager.GpsQualityFilterIcon;
                ImageAttributes ia = new ImageAttributes();
                if (TransparentColor != Drawing.Color.Empty)
                    ia.SetColorKey(TransparentColor, TransparentColor);

                int top = (Height - (bmp.Width)) >> 1;
                if (top < 0)
                    top = 0;

                // Stored in a field so that the tap area can include the icon.
                m_gpsFilterRect = new Drawing.Rectangle(width, top, bmp.Width, bmp.Height);
                if (m_rightToLeft)
                    m_gpsFilterRect.X = Width - m_gpsFilterRect.Right;
                dc.DrawImage(bmp,
                    m_gpsFilterRect,
                    0,
                    0,
                    bmp.Width,
                    bmp.Height,
                    Drawing.GraphicsUnit.Pixel,
                    ia);
            }

            // The low-battery icon appears at 20 percent or less and takes the next slot to the
            // left.
            if (PInvoke.WindowsApi.GetBatteryLeftPercentage() <= 20)
            {
                width -= m_xOffset + (Utility.GetIconSize(IconSize.Small));
                
                // Draw Low Battery Icon
                Drawing.Bitmap bmp = Utility.GetResourceIcon("BatteryVeryLow", IconSize.Small);
                ImageAttributes ia = new ImageAttributes();
                if (TransparentColor != Drawing.Color.Empty)
                    ia.SetColorKey(TransparentColor, TransparentColor);

                int top = (Height - (bmp.Width)) >> 1;
                if (top < 0)
                    top = 0;

                Drawing.Rectangle rect = new Drawing.Rectangle(width, top, bmp.Width, bmp.Height);
                if (m_rightToLeft)
                    rect.X = Width - rect.Right;
                dc.DrawImage(bmp,
                    rect,
                    0,
                    0,
                    bmp.Width,
                    bmp.Height,
                    Drawing.GraphicsUnit.Pixel,
                    ia);
            }

            // Draw Sync icon
            if ((!DesignMode) && m_attachedToSyncTask && MobileApplication.Current.Project != null && 
                MobileApplication.Current.Project.SynchronizeTask != null &&
                !syncIcon && MobileApplication.Current.Project.SynchronizeTask.IsSynchronizing)
            {
                // Drawn only while a synchronization is running, and only when the form's own icon
                // is not already the sync icon.
                width -= m_xOffset + (Utility.GetIconSize(IconSize.Small));
                Drawing.Bitmap bmp = Utility.GetResourceIcon("Synchronize", IconSize.Small);
                ImageAttributes ia = new ImageAttributes();
                if (TransparentColor != Drawing.Color.Empty)
                    ia.SetColorKey(TransparentColor, TransparentColor);

                int top = (Height - (bmp.Width)) >> 1;
                if (top < 0)
                    top = 0;

                Drawing.Rectangle rect = new Drawing.Rectangle(width, top, bmp.Width, bmp.Height);
                if (m_rightToLeft)
                    rect.X = Width - rect.Right;
                dc.DrawImage(bmp,
                    rect,
                    0,
                    0,
                    bmp.Width,
                    bmp.Height,
                    Drawing.GraphicsUnit.Pixel,
                    ia);
            }

            // The GPS text goes left of any icons. If no icon reserved space, width is unchanged
            // and an extra gap keeps the text off the edge: 240 - (50 + 3 + 3) = 184 for 50-pixel
            // text; otherwise only one gap is subtracted.
            if ((!DesignMode) && m_attachedToGpsConnection)
            {
                Drawing.SizeF size = dc.MeasureString(GpsText, Font);
                int gpsWidth = (int)size.Width;
                int gpsHeight = (int)size.Height;
                if (width == ClientRectangle.Width)
                {
                    width -= gpsWidth + m_xOffset + m_xOffset;
                }
                else
                {
                    width -= gpsWidth + m_xOffset;
                }
                m_gpsRect.X = width;
                m_gpsRect.Y = m_yOffset;
                m_gpsRect.Height = gpsHeight;
                m_gpsRect.Width = gpsWidth;
                if (m_rightToLeft)
                    m_gpsRect.X = Width - m_gpsRect.Right;
                TextRenderingHelper.DrawSinglelineText(dc, GpsText, Font, ForeColor, m_gpsRect);
            }

            // Mouse over rectangle to detect clicking on text or icon
            m_gpsMouseRect = m_gpsRect;
            // The tap area grows to cover the filter icon only while that icon is configured to
            // show.
            if ((!m_gpsFilterRect.IsEmpty) && (MobileApplication.Current.ShowGpsQualityFilterOnTitleBar))
                m_gpsMouseRect = Drawing.Rectangle.Union(m_gpsRect, m_gpsFilterRect);
            // The tap area spans the full bar height, so a tap above or below the text still
            // counts.
            m_gpsMouseRect.Y = 0;
            m_gpsMouseRect.Height = Height;

            int left = m_xOffset + start;
            // The title fills from after the form icon up to the first indicator: left 22 and
            // width 184 give a 162-pixel text rectangle.
            Drawing.Rectangle drawRect = new Drawing.Rectangle(left, m_yOffset, width - left, FontHeight);
            if (m_rightToLeft)
                drawRect.X = Width - drawRect.Right;
            TextRenderingHelper.DrawSinglelineText(dc, Text, Font, ForeColor, drawRect);
            // A separator line along the last pixel row of the bar.
            dc.DrawLine(BlackPen, ClientRectangle.X, ClientRectangle.Bottom - 1, ClientRectangle.Right - 1, ClientRectangle.Bottom - 1);
            // Only the invalidated clip area is copied, using the same source and destination
            // rectangle.
            e.Graphics.DrawImage(OffScreenBitmap, e.ClipRectangle, e.ClipRectangle, Drawing.GraphicsUnit.Pixel);
            dc.Dispose();
        }

        /// <summary>
        /// This member overrides Control.OnPaintBackground.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// This member overrides Control.OnMouseDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Records whether the press began inside the GPS area; OnMouseUp requires it.
            if (m_gpsMouseRect.Contains(e.X, e.Y))
                m_mouseDownInGpsText = true;
            else
                m_mouseDownInGpsText = false;
            base.OnMouseDown(e);
        }
        /// <summary>
        /// This member overrides Control.OnMouseUp.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Navigation needs both the press and the release inside the GPS area.
            if (!m_mouseDownInGpsText || (!m_gpsMouseRect.Contains(e.X, e.Y)))
            {
                return;
            }

            IPage formGpsStatus = MobileApplication.Current.GpsConnectionManager.GpsStatusPage;
            IPage formGpsSettings = MobileApplication.Current.GpsConnectionManager.GpsSettingsPage;
            Form f = MobileApplication.Current.CurrentForm;

            // If the current form is already a GPS status or settings page (compared by type),
            // nothing opens and the flag is reset.
            if ((f.GetType() == formGpsStatus.GetType()) || (f.GetType() == formGpsSettings.GetType()))
            {
                Cursor.Current = Cursors.Default;
                m_mouseDownInGpsText = false;
                base.OnMouseUp(e);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // An open connection, or settings the user may not change, leads to the status page;
            // otherwise the settings page opens so GPS can be configured.
            if ((MobileApplication.Current.GpsConnectionManager.Connection.IsOpen) ||
                    (!MobileApplication.Current.Settings.AllowUserModifyGpsSettings))
            {
                MobileApplication.Current.InternalTryTransition(formGpsStatus, true);
            }
            else
            {
                MobileApplication.Current.InternalTryTransition(formGpsSettings, true);
            }

            Cursor.Current = Cursors.Default;
            m_mouseDownInGpsText = false;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Shared by every title bar, so bars of the same size and color reuse one background
        /// bitmap.
        /// </summary>
        static Dictionary<TitleBarImageKey, Drawing.Bitmap> m_titleBarBitmaps = new Dictionary<TitleBarImageKey, Drawing.Bitmap>();

        /// <summary>
        /// This override enables dispose framework in base classes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only for explicit disposal, and m_disposed makes repeated calls do
            // nothing.
            if (!disposing)
                 return;

            if (m_disposed)
                return;

            try
            {
                // Clearing the shared cache affects every title bar; the cached bitmaps were also
                // registered with the application's Disposables.
                if (m_titleBarBitmaps != null)
                    m_titleBarBitmaps.Clear();

                if (m_backgroundBrush != null)
                {
                    m_backgroundBrush.Dispose();
                    m_backgroundBrush = null;
                }

                if (m_blackPen != null)
                {
                    m_blackPen.Dispose();
                    m_blackPen = null;
                }

                if (m_offScreenBitmap != null)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }

                // Unsubscribes the handlers added by the Attach methods. Removing a delegate that
                // was never added has no effect, so bars that never attached are handled too.
                if (MobileApplication.Current != null)
                {
                    if (MobileApplication.Current.GpsConnectionManager != null && MobileApplication.Current.GpsConnectionManager.Connection != null)
                    {
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsOpened -= this.GpsConnectionOpened;
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsClosed -= this.GpsConnectionClosed;
                        MobileApplication.Current.GpsConnectionManager.Connection.GpsChanged -= this.GpsChanged;
                        MobileApplication.Current.CurrentGpsQualityFilter.PropertyChanged -= this.CurrentGpsQualityFilter_PropertyChanged;
                    }

                    if (MobileApplication.Current.Project != null && MobileApplication.Current.Project.SynchronizeTask != null)
                    {
                        MobileApplication.Current.Project.SynchronizeTask.UploadSyncStatusChanged -= this.SyncStatusChanged;
                        MobileApplication.Current.Project.SynchronizeTask.DownloadSyncStatusChanged -= this.SyncStatusChanged;
                    }
                }
            }
            finally
            {
                // The finally block runs base disposal and sets the flag even if unsubscribing
                // throws.
                base.Dispose(disposing);
                m_disposed = true;
            }
        }

        /// <summary>
        /// Cache key. Default struct equality compares all three fields, so equal size and color
        /// find the same cached bitmap.
        /// </summary>
        struct TitleBarImageKey
        {
            private int width;
            private int height;
            private Drawing.Color color;

            public TitleBarImageKey(int width, int height, Drawing.Color color)
            {
                this.width = width;
                this.height = height;
                this.color = color;
            }
        }

        /// <exclude/>
        internal static Drawing.Bitmap GetTitleBarBitmap(int width, int height, Drawing.Color color)
        {
            TitleBarImageKey key = new TitleBarImageKey(width, height, color);
            if (m_titleBarBitmaps.ContainsKey(key))
            {
                return m_titleBarBitmaps[key];
            }

            // A new background is a horizontal gradient over the whole bar, topped by a highlight
            // in the upper half minus 2 * resolution factor pixels: height 30 at factor 1 gives a
            // 13-pixel highlight.
            Drawing.Bitmap bitmap = new Drawing.Bitmap(width, height);

            using (Drawing.Graphics graphics = Drawing.Graphics.FromImage(bitmap))
            {
                CustomGradientFillHorizontal(
                            graphics,
                            new Drawing.Rectangle(0, 0, width, height),
                            color);

                // Now draw something the lets us know its there...at the top
                using (Drawing.Bitmap simpleBitmap = new Drawing.Bitmap(width, (height >> 1) - (int)(2 * Utility.PixelResolutionFactor)))
                {
                    using (Drawing.Graphics gu = Drawing.Graphics.FromImage(simpleBitmap))
                    {
                        CustomGradientFill2(
                            gu,
                            new Drawing.Rectangle(0, 0, width, (height >> 1) - (int)(2 * Utility.PixelResolutionFactor)),
                            color,
                            simpleBitmap);
                        graphics.DrawImage(simpleBitmap, 0, 0);
                    }
                }
            }

            // After building, the bitmap is cached and also registered with the application's
            // Disposables.
            m_titleBarBitmaps.Add(key, bitmap);
            MobileApplication.Current.Disposables.Add(bitmap);

            return bitmap;
        }

        /// <exclude/>
        private static void CustomGradientFillHorizontal(Drawing.Graphics gr, Drawing.Rectangle rc, Drawing.Color color)
        {
            double h, s, v;
            // Keeps only the hue of the bar color, fixing saturation at 0.85 and value at 0.65 for
            // the light shade and 0.32 for the dark shade.
            ESRI.ArcGIS.Mobile.Client.Controls.RgbHslHsv.RgbToHsv(color, out h, out s, out v);
            Drawing.Color color2 = ESRI.ArcGIS.Mobile.Client.Controls.RgbHslHsv.HsvToRgb(h, 0.85, 0.65);
            Drawing.Color color1 = ESRI.ArcGIS.Mobile.Client.Controls.RgbHslHsv.HsvToRgb(h, 0.85, 0.32);
            Drawing.Rectangle rect = new Drawing.Rectangle(rc.X, rc.Y, rc.Width >> 1, rc.Height);
            // Two half-width fills, dark to light and then light to dark, so the bar is brightest
            // in the middle.
            WindowsApi.GradientFill(gr, rect, color1, color2, PInvoke.WindowsApi.FillDirection.LeftRight);
            rect = new Drawing.Rectangle(rc.X + (rc.Width >> 1), rc.Y, rc.Width >> 1, rc.Height);
            WindowsApi.GradientFill(gr, rect, color2, color1, PInvoke.WindowsApi.FillDirection.LeftRight);
        }

        /// <summary>
        /// Fills the top highlight of the title bar: the bar color fading from light at the top
        /// to the color itself at the bottom.
        /// </summary>
        private static void CustomGradientFill2(Drawing.Graphics gr, Drawing.Rectangle rc, Drawing.Color color, Drawing.Bitmap bitmap)
        {
            Drawing.Color light = ControlUtility.GetLighterComplimentaryColor(color);
            WindowsApi.GradientFill(gr, rc, light, color, PInvoke.WindowsApi.FillDirection.TopToBottom);
        }

        private void InvalidateTitleBar()
        {
            Invalidate();
        }
    }
}
