// Written from its callers.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// The frame around a map window: a border of Decoration pixels, painted in the adorner's colour, whose
    /// edges and corners answer the window system's hit test as sizing borders, so the user can drag them.
    /// </summary>
    public class ResizeAdorner : NativeWindow
    {
        public const int Decoration = 5;
        public static readonly Color BACKGROUND_COLOR = Color.FromArgb(0xD6, 0xD6, 0xD6);
        public static readonly Color HILITE_COLOR = Color.FromArgb(0x1E, 0x90, 0xFF);

        private const int WM_NCHITTEST = 0x84;
        private const int WM_NCDESTROY = 0x82;

        private static readonly Dictionary<Control, ResizeAdorner> Adorners = new Dictionary<Control, ResizeAdorner>();

        private readonly Control _control;
        private Color _color;
        private bool _resizeEnabled = true;

        public ResizeAdorner(Control control, Color color)
        {
            _control = control;
            _color = color;
            Adorners[control] = this;
            control.Paint += Control_Paint;
            control.Disposed += delegate { Adorners.Remove(control); };
            if (control.IsHandleCreated)
                AssignHandle(control.Handle);
            else
                control.HandleCreated += delegate { AssignHandle(control.Handle); };
            control.Invalidate();
        }

        /// <summary>Turns the sizing borders of the control's frame on or off (a collapsed map cannot be resized).</summary>
        public static void EnableResize(Control control, bool enable)
        {
            ResizeAdorner adorner;
            if (control != null && Adorners.TryGetValue(control, out adorner))
                adorner._resizeEnabled = enable;
        }

        /// <summary>Paints the control's frame in the colour (the focused map's frame stands out).</summary>
        public static void HiliteAdorner(Control control, Color color)
        {
            ResizeAdorner adorner;
            if (control != null && Adorners.TryGetValue(control, out adorner))
            {
                adorner._color = color;
                control.Invalidate();
            }
        }

        private void Control_Paint(object sender, PaintEventArgs e)
        {
            using (var pen = new Pen(_color, Decoration))
            {
                float half = Decoration / 2f;
                e.Graphics.DrawRectangle(pen, half, half, _control.Width - Decoration, _control.Height - Decoration);
            }
        }

        /// <summary>The sizing-border code for a point of the control (client pixels), or 0 inside the frame.</summary>
        internal static int HitTest(Size size, Point point)
        {
            bool left = point.X < Decoration, right = point.X >= size.Width - Decoration;
            bool top = point.Y < Decoration, bottom = point.Y >= size.Height - Decoration;
            if (top && left) return Win32Methods.HTTOPLEFT;
            if (top && right) return Win32Methods.HTTOPRIGHT;
            if (bottom && left) return Win32Methods.HTBOTTOMLEFT;
            if (bottom && right) return Win32Methods.HTBOTTOMRIGHT;
            if (left) return Win32Methods.HTLEFT;
            if (right) return Win32Methods.HTRIGHT;
            if (top) return Win32Methods.HTTOP;
            if (bottom) return Win32Methods.HTBOTTOM;
            return 0;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_NCHITTEST && _resizeEnabled)
            {
                long lParam = m.LParam.ToInt64();
                var screen = new Point((short)(lParam & 0xFFFF), (short)((lParam >> 16) & 0xFFFF));
                int hit = HitTest(_control.Size, _control.PointToClient(screen));
                if (hit != 0)
                {
                    m.Result = new System.IntPtr(hit);
                    return;
                }
            }
            base.WndProc(ref m);
            if (m.Msg == WM_NCDESTROY)
                ReleaseHandle();
        }
    }
}
