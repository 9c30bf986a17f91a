/*
 * Measures and draws text for controls: on Windows CE through GDI DrawText on a device context,
 * elsewhere through System.Drawing. A 1x1 bitmap and its Graphics, built in the static
 * constructor, serve as the shared measuring surface, and a FinalizerHelper disposes them when it
 * is finalized. Each native call turns the Font into a GDI font handle, borrows an HDC, selects
 * the font, builds DT_ flags from the alignment and the right-to-left resource setting, draws,
 * selects the old font back, then releases the HDC and deletes the handle in finally. Under
 * right-to-left, Near and Far swap unless the caller asks to ignore that.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    internal static class TextRenderingHelper
    {
        // The GDI text calls exist on the device only; elsewhere text is measured and drawn
        // through System.Drawing.
        private static readonly bool s_useNativeText = Environment.OSVersion.Platform == PlatformID.WinCE;

        /// <summary>
        /// P/Invoke declarations for the CE GDI functions in coredll, plus the DrawText format bits
        /// that callers OR together; DT_LEFT and DT_TOP are zero, so they only name the default.
        /// </summary>
        internal static class NativeMethods
        {
            #region DrawText flags

            /// <summary>
            /// DT_CALCRECT makes DrawText measure only: it extends the rectangle's bottom to fit
            /// the text and draws nothing.
            /// </summary>
            internal const int DT_CALCRECT = 1024;
            internal const int DT_CENTER = 1;
            internal const int DT_LEFT = 0;
            internal const int DT_RIGHT = 2;
            internal const int DT_TOP = 0x00000000;
            internal const int DT_VCENTER = 4;
            internal const int DT_BOTTOM = 8;
            internal const int DT_SINGLELINE = 32;
            internal const int DT_WORDBREAK = 16;

            internal const int DT_NOCLIP = 256;
            internal const int DT_END_ELLIPSIS = 32768;
            internal const int DT_MODIFYSTRING = 65536;
            internal const int DT_EDITCONTROL = 8192;
            internal const int DT_RTLREADING = 131072;
            #endregion

            [DllImport("coredll")]
            internal static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

            [DllImport("coredll.dll", SetLastError = true)]
            internal static extern int DeleteObject(IntPtr hObject);

            /// <summary>
            /// Sequential layout in left, top, right, bottom order matches the Win32 RECT that
            /// DrawText reads and, with DT_CALCRECT, writes back through the ref parameter.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            internal struct RECT
            {
                public int left;
                public int top;
                public int right;
                public int bottom;
            }

            [DllImport("coredll.dll", SetLastError = true)]
            internal static extern int DrawText(IntPtr hdc,
                                         [MarshalAs(UnmanagedType.LPWStr)]
                                          string lpStr,
                                        int nCount,
                                        ref RECT lpRect,
                                        int wFormat);

            /// <summary>
            /// The StringBuilder overload passes a writable buffer, which DT_MODIFYSTRING needs so
            /// DrawText can change the text in place.
            /// </summary>
            [DllImport("coredll.dll", SetLastError = true)]
            internal static extern int DrawText(IntPtr hdc,
                                         [MarshalAs(UnmanagedType.LPWStr)]
                                          StringBuilder lpStr,
                                        int nCount,
                                        ref RECT lpRect,
                                        int wFormat);

            [DllImport("coredll.dll", SetLastError = true)]
            internal static extern uint SetTextColor(IntPtr hdc, int crColor);

            [DllImport("coredll.dll", SetLastError = true)]
            internal static extern int SetBkMode(IntPtr hdc, BkMode bkMode);

            /// <summary>
            /// TRANSPARENT leaves the pixels behind the glyphs untouched; OPAQUE fills them with
            /// the DC's background colour.
            /// </summary>
            internal enum BkMode : int
            {
                TRANSPARENT = 1,
                OPAQUE = 2
            }

        }

        #region common members
        /// <summary>
        /// The Graphics is disposed before the bitmap it was created from. This runs from
        /// FinalizerHelper's finalizer, so it runs on the finalizer thread.
        /// </summary>
        private static void Cleanup()
        {
            m_graphics.Dispose();
            m_bmp.Dispose();
        }

        #region set up

        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// this helper exists before m_bmp and m_graphics are assigned; held in a static field, it
        /// is finalized only once the helper itself is no longer reachable.
        /// </summary>
        private static FinalizerHelper m_fh = new FinalizerHelper(Cleanup);
        #endregion

        #region fields

        private static Bitmap m_bmp = null;
        private static Graphics m_graphics = null;
        private static bool m_rtl = false;
        #endregion

        #region constructor
        /// <summary>
        /// The bitmap exists only to obtain a Graphics for measuring and for the managed measuring
        /// calls. m_rtl is read once here, so a later change to the resource setting is not picked
        /// up.
        /// </summary>
        static TextRenderingHelper()
        {
            m_bmp = new Bitmap(1, 1);
            m_graphics = Graphics.FromImage(m_bmp);
            m_rtl = Resources.RightToLeft;
        }
        #endregion

        #region methods

        #region get methods
        /// <summary>
        /// Returns the height of the text given the width when the specified font is used.
        /// </summary>
        /// <returns>The height of the text.</returns>
        public static int GetTextHeight(Font font, int width, string text, StringAlignment hAlignment)
        {
            // -1 is returned when the native DrawText reports failure by returning 0.
            int height = -1;

            string txt = text;
            if (string.IsNullOrEmpty(txt))
            {
                // this is to provide the right font height 
                // if the text is null or empty
                txt = Resources.MeasureFontHeightString;
            }

            if (!s_useNativeText)
            {
                // Managed path: the layout width is clamped to at least 1 and the float height is
                // rounded up, so 13.2 gives 14.
                return (int)Math.Ceiling(m_graphics.MeasureString(txt, font, Math.Max(1, width)).Height);
            }

            NativeMethods.RECT mesasureRect = new NativeMethods.RECT();
            IntPtr hFont = IntPtr.Zero;
            IntPtr destDC = IntPtr.Zero;
            try
            {
                // Only right is set; left and top stay 0, so the rectangle is width pixels wide,
                // and DT_CALCRECT grows its bottom to the wrapped text's height, which becomes the
                // result.
                mesasureRect.right = width;

                hFont = GetHFont(font);
                // GetHdc locks m_graphics until ReleaseHdc in finally; other calls on that
                // Graphics in between fail.
                destDC = m_graphics.GetHdc();

                // The previous font is kept so it is selected back before the handle is deleted,
                // leaving no deleted font selected in the DC.
                IntPtr oldFont = NativeMethods.SelectObject(destDC, hFont);
                // Same base flags as the multiline DrawText plus DT_CALCRECT, so the measured
                // height matches what that draw produces for the same width.
                int uFormat = NativeMethods.DT_EDITCONTROL | NativeMethods.DT_CALCRECT | NativeMethods.DT_NOCLIP | NativeMethods.DT_WORDBREAK;
                uFormat |= GetHAlignment(hAlignment, false);

                if (m_rtl)
                {
                    uFormat |= NativeMethods.DT_RTLREADING;
                }
                int nresult = NativeMethods.DrawText(destDC, txt, txt.Length, ref mesasureRect, uFormat);

                NativeMethods.SelectObject(destDC, oldFont);

                if (nresult != 0)
                {
                    height = mesasureRect.bottom;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // These run even when DrawText throws: the HDC must go back to m_graphics, and the
                // handle from ToHfont belongs to this code.
                m_graphics.ReleaseHdc(destDC);
                NativeMethods.DeleteObject(hFont);
            }

            return height;
        }

        /// <summary>
        /// Returns the width of the text.
        /// </summary>
        /// <returns>The width of the text.</returns>
        public static int GetTextWidth(Font font, string text)
        {
            // Unlike GetTextHeight, the width is truncated (41.8 gives 41) and is measured with
            // System.Drawing on every platform.
            return (int)m_graphics.MeasureString(text, font).Width;
        }
        #endregion

        #region draw methods

        #region DrawText methods
        /// <summary>
        /// Uses Near alignment, which GetHAlignment turns into right alignment under right-to-left.
        /// </summary>
        public static void DrawText(Graphics graphics, string text, Font font, Color color, RectangleF textRect)
        {
            DrawText(graphics, text, font, color, textRect, StringAlignment.Near);
        }

        public static void DrawText(Graphics graphics, string text, Font font, Color color, RectangleF textRect, StringAlignment hAlignment)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            if (!s_useNativeText)
            {
                // Managed path wraps inside textRect; the StringFormat and brush are disposed
                // after each call.
                using (StringFormat format = new StringFormat())
                using (SolidBrush brush = new SolidBrush(color))
                {
                    format.Alignment = hAlignment;
                    graphics.DrawString(text, font, brush, textRect, format);
                }
                return;
            }

            NativeMethods.RECT recttarget = new NativeMethods.RECT();
            IntPtr hFont = IntPtr.Zero;
            IntPtr hdcTarget = IntPtr.Zero;

            try
            {
                // Edges are truncated to whole pixels for GDI, e.g. Left 10.7 becomes 10.
                recttarget.right = (int)textRect.Right;
                recttarget.left = (int)textRect.Left;
                recttarget.top = (int)textRect.Top;
                recttarget.bottom = (int)textRect.Bottom;

                hFont = GetHFont(font);
                hdcTarget = graphics.GetHdc();
                IntPtr oldFont = NativeMethods.SelectObject(hdcTarget, hFont);

                // A transparent background keeps the control's existing pixels behind the glyphs.
                NativeMethods.SetBkMode(hdcTarget, NativeMethods.BkMode.TRANSPARENT);
                SetTextColor(hdcTarget, color);
                // DT_NOCLIP draws even where wrapped text passes textRect's bottom; DT_WORDBREAK
                // wraps at word boundaries within the rectangle's width.
                int nFormat = NativeMethods.DT_EDITCONTROL | NativeMethods.DT_NOCLIP | NativeMethods.DT_WORDBREAK;
                nFormat |= GetHAlignment(hAlignment, false);

                if (m_rtl)
                {
                    nFormat |= NativeMethods.DT_RTLREADING;
                }

                // The catch below swallows any exception, so a failed native draw leaves the area
                // blank, while finally still releases the HDC and font.
                NativeMethods.DrawText(hdcTarget, text, text.Length, ref recttarget, nFormat);
                NativeMethods.SelectObject(hdcTarget, oldFont);
            }
            catch (Exception)
            {
                //Do nothing;
            }
            finally
            {
                graphics.ReleaseHdc(hdcTarget);
                NativeMethods.DeleteObject(hFont);
            }
        }
        #endregion

        #region DrawSinglelineText methods
        /// <summary>
        /// Every overload funnels into the ten-argument form, defaulting both alignments to Near
        /// and ignoreRtlSetting to false; this one truncates the rectangle to integers and ignores
        /// its height.
        /// </summary>
        public static void DrawSinglelineText(Graphics graphics, string text, Font font, Color color, RectangleF rect, StringAlignment hAlignment, bool ignoreRtlSetting)
        {
            DrawSinglelineText(graphics, text, font, color, (int)rect.X, (int)rect.Y, (int)rect.Width, hAlignment, ignoreRtlSetting);
        }

        public static void DrawSinglelineText(Graphics graphics, string text, Font font, Color color, Rectangle rect)
        {
            DrawSinglelineText(graphics, text, font, color, rect.X, rect.Y, rect.Width, StringAlignment.Near);
        }

        public static void DrawSinglelineText(Graphics graphics, string text, Font font, Color color, int x, int y, int width)
        {
            DrawSinglelineText(graphics, text, font, color, x, y, width, StringAlignment.Near);
        }

        public static void DrawSinglelineText(Graphics graphics, string text, Font font, Color color, int x, int y, int width,
            StringAlignment hAlignment)
        {
            DrawSinglelineText(graphics, text, font, color, x, y, width, hAlignment, StringAlignment.Near, false);
        }

        public static void DrawSinglelineText(Graphics graphics, string text, Font font, Color color, int x, int y, int width,
            StringAlignment hAlignment, bool ignoreRtlSetting)
        {
            DrawSinglelineText(graphics, text, font, color, x, y, width, hAlignment, StringAlignment.Near, ignoreRtlSetting);
        }

        /// <summary>
        /// Draws one line from (x, y). Width 0 means no right bound and no ellipsis; any other
        /// width cuts longer text with an ellipsis.
        /// </summary>
        public static void DrawSinglelineText(Graphics graphics, string text, Font font, Color color, int x, int y, int width,
            StringAlignment hAlignment, StringAlignment vAlignment, bool ignoreRtlSetting)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            if (!s_useNativeText)
            {
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
                using (SolidBrush brush = new SolidBrush(color))
                {
                    format.Alignment = hAlignment;
                    format.LineAlignment = vAlignment;
                    format.Trimming = StringTrimming.EllipsisCharacter;
                    // With width 0 the managed box is the measured width plus 1 pixel, so nothing
                    // is trimmed; its height is one line plus 2 pixels, within which vertical
                    // alignment places the text.
                    float w = width != 0 ? width : graphics.MeasureString(text, font).Width + 1;
                    float h = font.GetHeight(graphics) + 2;
                    graphics.DrawString(text, font, brush, new RectangleF(x, y, w, h), format);
                }
                return;
            }

            IntPtr hFont = IntPtr.Zero;
            IntPtr hdcTarget = IntPtr.Zero;

            try
            {
                NativeMethods.RECT textRect = new NativeMethods.RECT();
                // With width 0, right equals left, and DT_NOCLIP still lets the line draw outside
                // that empty rectangle.
                textRect.right = x;

                if (width != 0)
                {
                    textRect.right = textRect.right + width;
                }

                textRect.left = x;
                textRect.top = y;
                textRect.bottom = 0;

                hFont = GetHFont(font);
                hdcTarget = graphics.GetHdc();
                IntPtr oldFont = NativeMethods.SelectObject(hdcTarget, hFont);

                NativeMethods.SetBkMode(hdcTarget, NativeMethods.BkMode.TRANSPARENT);
                SetTextColor(hdcTarget, color);

                int format = NativeMethods.DT_NOCLIP | NativeMethods.DT_SINGLELINE;
                if (width != 0)
                {
                    // With a width, text that is too long ends in an ellipsis. DT_MODIFYSTRING
                    // lets the native call write the shortened text back into its buffer, a copy
                    // with room for the four characters it may add.
                    format |= NativeMethods.DT_MODIFYSTRING | NativeMethods.DT_END_ELLIPSIS;
                }

                // ignoreRtlSetting affects only this horizontal choice; DT_RTLREADING below is
                // still added whenever m_rtl is set.
                format |= GetHAlignment(hAlignment, ignoreRtlSetting);

                // DT_VCENTER and DT_BOTTOM take effect only together with DT_SINGLELINE, which
                // this format includes.
                if (vAlignment == StringAlignment.Center)
                {
                    format = format | NativeMethods.DT_VCENTER;
                }
                else if (vAlignment == StringAlignment.Near)
                {
                    format = format | NativeMethods.DT_TOP;
                }
                else if (vAlignment == StringAlignment.Far)
                {
                    format = format | NativeMethods.DT_BOTTOM;
                }

                if (m_rtl)
                {
                    format |= NativeMethods.DT_RTLREADING;
                }

                NativeMethods.DrawText(hdcTarget, new StringBuilder(text, text.Length + 4), text.Length, ref textRect, format);
                NativeMethods.SelectObject(hdcTarget, oldFont);
            }
            catch (Exception)
            {
                // Do nothing.
            }
            finally
            {
                graphics.ReleaseHdc(hdcTarget);
                NativeMethods.DeleteObject(hFont);
            }
        }
        #endregion
        #endregion

        #region private methods

        #region get multiline format
        /// <summary>
        /// Maps StringAlignment to a DT_ horizontal flag. With m_rtl set and not ignored, Near
        /// gives DT_RIGHT (2) and Far gives DT_LEFT (0); Center and any value outside the three
        /// give DT_CENTER.
        /// </summary>
        private static int GetHAlignment(StringAlignment hAlignment, bool ignoreRtlSetting)
        {
            if (hAlignment == StringAlignment.Center)
            {
                return NativeMethods.DT_CENTER;
            }
            else if (hAlignment == StringAlignment.Near) // left
            {
                if (m_rtl && !ignoreRtlSetting)
                {
                    return NativeMethods.DT_RIGHT;
                }
                else
                {
                    return NativeMethods.DT_LEFT;
                }
            }
            else if (hAlignment == StringAlignment.Far) // right
            {
                if (m_rtl && !ignoreRtlSetting)
                {
                    return NativeMethods.DT_LEFT;
                }
                else
                {
                    return NativeMethods.DT_RIGHT;
                }
            }
            else
            {
                return NativeMethods.DT_CENTER;
            }
        }
        #endregion

        #region get non-unicode hfont object
        private static IntPtr GetHFont(Font font)
        {
            // ToHfont creates a new GDI font on each call; every caller deletes it with
            // DeleteObject in its finally block.
            IntPtr hFont = font.ToHfont();
            return hFont;
        }
        #endregion

        #region text rendering methods
        private static void SetTextColor(IntPtr hdc, Color color)
        {
            // GDI expects 0x00BBGGRR with red in the low byte: R 0x12, G 0x34, B 0x56 give
            // 0x00563412. Alpha is dropped.
            int nColor = ((color.B & 255) << 16) | ((color.G & 255) << 8) | color.R;
            NativeMethods.SetTextColor(hdc, nColor);
        }

        #endregion

        #endregion
        #endregion
        #endregion
    }
}
