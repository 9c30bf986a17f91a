/*
 * A Windows Forms picker that shows, as a scrollable grid, each code point a chosen installed font
 * covers, plus a magnified preview of the selected one. Choosing a font rebuilds the code-point
 * list through GDI GetFontUnicodeRanges, draws every cell once into the tall bmChars bitmap and
 * resets the scroll bar. Each Paint then copies the visible strip of that bitmap into pbChars and
 * outlines the selection. Clicks map a pixel to a list position and then to a code point; setting
 * CharacterIndex scrolls the grid and fakes such a click. With an editor service, a double-click
 * closes the hosting drop-down.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    internal partial class CharacterPicker : UserControl
    {
        /// <summary>
        /// Win32 GDI call. With a null buffer it returns the byte size the GLYPHSET needs; with a
        /// buffer it fills that buffer for the font selected into the device context.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern uint GetFontUnicodeRanges(IntPtr hdc, IntPtr lpgs);

        /// <summary>
        /// Selects a GDI object into the device context and returns the object it replaced, which
        /// has to be selected back before the DC is released.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        /// <summary>
        /// Frees the GDI font handle made by Font.ToHfont once it is no longer selected.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Last font name taken from cbFonts by the selection handler; the FontName setter never
        /// writes it directly.
        /// </summary>
        private string fontName;

        /// <summary>
        /// Selected code point, or -1 for none. It is a character code, not a position in the grid.
        /// </summary>
        private int characterIndex = -1;
        /// <summary>
        /// Size of one grid cell: the pbChars client width split into 20 columns and its height
        /// into 10 rows, fixed at construction.
        /// </summary>
        private SizeF charBoxSize;
        private System.Drawing.Pen selCharPen = new Pen(Color.Navy, 3);
        /// <summary>
        /// The grid is 20 cells wide and shows 10 rows at once; further rows are reached by
        /// scrolling.
        /// </summary>
        private int COL_PER_PAGE = 20;
        private int ROW_PER_PAGE = 10;
        /// <summary>
        /// The preview draws the glyph at 11.5 × 5 = 57.5 points.
        /// </summary>
        private int MAGNIFICATION = 5;
        private float FONT_SIZE = 11.5f;
        /// <summary>
        /// Preview canvas shown in pbSelChar, redrawn in place on each selection.
        /// </summary>
        private Bitmap bmSelectedChar;
        /// <summary>
        /// Full grid holding every row; Paint shows only a window of it.
        /// </summary>
        private Bitmap bmChars;
        /// <summary>
        /// Code points the current font covers, in the order GDI reports its ranges. List position
        /// i sits at row i / 20, column i % 20. The binary searches on this list assume ascending
        /// order.
        /// </summary>
        private List<int> indices;
        /// <summary>
        /// Null when built by the parameterless constructor; double-clicks then do nothing.
        /// </summary>
        private System.Windows.Forms.Design.IWindowsFormsEditorService editorService;

        /// <summary>
        /// Set/Get the font name
        /// </summary>
        public string FontName
        {
            get { return fontName; }
            set
            {
                // Null, or a name not in the list, is ignored and leaves the current font. Setting
                // SelectedIndex fires cbFonts_SelectedIndexChanged, which updates fontName and
                // rebuilds the grid.
                if (value != null)
                {
                    int b = cbFonts.Items.IndexOf(value);
                    if (b != -1)
                    {
                        cbFonts.SelectedIndex = b;
                    }
                }
            }
        }

        /// <summary>
        /// Set/Get the Character index
        /// </summary>

        public int CharacterIndex
        {
            get
            {
                return this.characterIndex;
            }
            set
            {
                SetCharacterIndex(value);
            }
        }

        /// <summary>
        /// Set the Character Index
        /// </summary>
        /// <param name="charIndex"></param>

        private void SetCharacterIndex(int charIndex)
        {
            // When no selection is asked for or no font has loaded yet, only the field is stored.
            // A code point the font lacks is ignored.
            if (charIndex == -1 || indices == null)
            {
                this.characterIndex = charIndex;
                return;
            }
            int index = indices.BinarySearch(charIndex);
            if (index >= 0)
            {
                characterIndex = charIndex;
                // Rows needed, rounded up: 450 code points give 22 + 1 = 23 rows.
                int maxRow = indices.Count / COL_PER_PAGE + (indices.Count % COL_PER_PAGE == 0 ? 0 : 1);
                int row = (index / COL_PER_PAGE);
                int col = index % COL_PER_PAGE;
                // The grid scrolls only when it is taller than a page and the row lies below the
                // top half. The row is then put near the middle, pinned so the page does not run
                // past the last row. With 23 rows, position 300 is row 15, giving (15 + 1 - 5) ×
                // SmallChange = 11 rows of scroll. Position 440 is row 22, pinned to 23 - 5 = 18,
                // giving 14 rows.
                if (maxRow > ROW_PER_PAGE && row > ROW_PER_PAGE / 2)
                {
                    int rowToShowAtTop = row;
                    if (maxRow - row < ROW_PER_PAGE / 2)
                    {
                        rowToShowAtTop = maxRow - (ROW_PER_PAGE / 2);
                    }
                    vScrollBar1.Value = (rowToShowAtTop + 1 - (ROW_PER_PAGE / 2)) * vScrollBar1.SmallChange;
                }
                else
                {
                    vScrollBar1.Value = 0;
                }
                // Fakes a left click at the centre of the cell in control coordinates, with the
                // scroll offset subtracted, so the shared click path sets the label and preview.
                // GetCharIndexFromMousePosition adds the offset back.
                MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, (int)((col + 0.5) * charBoxSize.Width), (int)((row + 0.5) * charBoxSize.Height - vScrollBar1.Value), 0);
                this.pbChars_MouseClick(this, args);
            }

        }
        //handle MouseClicks in the selected char part
        private void pbSelectedChar_MouseClick(object sender, MouseEventArgs e)
        {
            //mimic selection
            SetCharacterIndex(this.characterIndex);
        }

        public CharacterPicker()
            : this(null)
        { }
        /// <summary>
        /// The cell size depends on pbChars, so it is taken only after InitializeComponent has
        /// sized the controls from resources.
        /// </summary>
        public CharacterPicker(System.Windows.Forms.Design.IWindowsFormsEditorService editorService)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.DoubleBuffered = true;
            charBoxSize = new SizeF((float)pbChars.ClientSize.Width / (float)COL_PER_PAGE,
                (float)pbChars.ClientSize.Height / (float)ROW_PER_PAGE);

            // This only fills the list and selects no font, so the grid stays empty until the user
            // or FontName picks one.
            PopulateFontList();

            // The preview bitmap matches pbSelChar's size and is reused for every selection.
            bmSelectedChar = new Bitmap(pbSelChar.Width, pbSelChar.Height);

            pbSelChar.Image = bmSelectedChar;
            pbSelChar.MouseClick += new MouseEventHandler(pbSelectedChar_MouseClick);

            // The grid is drawn from the control's own Paint event, so invalidating the control is
            // what refreshes pbChars.
            this.Paint += new PaintEventHandler(CharacterPicker_Paint);
            this.editorService = editorService;
        }

        void CharacterPicker_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is shown until a font has been chosen.
            if (bmChars != null)
            {
                // A fresh frame is built each time and swapped into pbChars, and the previous
                // frame is disposed.
                Bitmap bm = new Bitmap(pbChars.ClientRectangle.Width, pbChars.ClientRectangle.Height);
                Graphics g = Graphics.FromImage(bm);
                g.Clear(pbChars.BackColor);

                // The source rectangle starts vScrollBar1.Value pixels down in bmChars, so the
                // scroll value is a pixel offset into the full grid.
                g.DrawImage(bmChars, new Rectangle(0, 0, pbChars.Right, pbChars.Bottom), new Rectangle(0, vScrollBar1.Value, pbChars.Right, pbChars.Bottom), GraphicsUnit.Pixel);


                if (characterIndex != -1)
                {
                    int charIndex = indices.BinarySearch(characterIndex);
                    if (charIndex != -1)
                    {
                        // Visible rows start at the row under the scroll offset and span the next
                        // ten. The outline is drawn only when the selection's row falls in that
                        // span.
                        int pageStart = (int)(vScrollBar1.Value / charBoxSize.Height);
                        int pageEnd = pageStart + ROW_PER_PAGE;
                        int row = charIndex / COL_PER_PAGE;

                        if (row >= pageStart && row <= pageEnd)
                        {


                            RectangleF rect = new Rectangle();
                            rect.X = (charIndex % COL_PER_PAGE) * (charBoxSize.Width);
                            rect.Y = row * charBoxSize.Height - vScrollBar1.Value;
                            rect.Width = charBoxSize.Width;
                            rect.Height = charBoxSize.Height;
                            g.DrawRectangle(selCharPen, rect.X, rect.Y, rect.Width, rect.Height);
                        }
                    }
                }


                g.Dispose();
                Image oldImage = pbChars.Image;
                pbChars.Image = bm;
                if (oldImage != null)
                {
                    oldImage.Dispose();
                }
            }
        }
        /// <summary>
        /// Gets all System wide Fonts into cbFonts list
        /// </summary>
        private void PopulateFontList()
        {
            InstalledFontCollection fonts = new InstalledFontCollection();
            FontFamily[] fontFamilies = fonts.Families;
            for (int i = 0; i < fontFamilies.Length; i++)
            {
                if (fontFamilies[i].IsStyleAvailable(System.Drawing.FontStyle.Regular))
                {
                    cbFonts.Items.Add(fontFamilies[i].Name);
                }
            }
        }

        /// <summary>
        /// Draw the character grid for the selected font
        /// </summary>
        private void UpdateCharList()
        {
            // Clears the selection; callers select again afterwards.
            characterIndex = -1;
            Font font = new Font(cbFonts.Text, FONT_SIZE);
            // A Graphics from pbChars supplies the screen DC on which GDI reports this font's
            // ranges.
            using (Graphics pg = pbChars.CreateGraphics())
                indices = GetFontUnicodeRanges(pg, font);
            int count = indices.Count;
            int maxRow = count / COL_PER_PAGE;
            if (count % COL_PER_PAGE != 0)
            {
                maxRow++;
            }

            if (bmChars != null)
            {
                bmChars.Dispose();
            }
            // The bitmap is one page wide and tall enough for every row, rounded up, plus 5
            // pixels.
            bmChars = new Bitmap(pbChars.Width, (int)Math.Ceiling(maxRow * charBoxSize.Height) + 5, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
            Graphics g = Graphics.FromImage(bmChars);
            g.Clear(pbChars.BackColor);

            for (int i = 0; i < count; i++)
            {
                string s = char.ConvertFromUtf32(indices[i]);
                SizeF sz = g.MeasureString(s, font);
                int c = i % COL_PER_PAGE;
                int r = i / COL_PER_PAGE;
                // Centres the glyph in its cell using the measured string size truncated to whole
                // pixels.
                PointF loc = new PointF(c * charBoxSize.Width + charBoxSize.Width / 2 - (int)sz.Width / 2,
                                        r * charBoxSize.Height + charBoxSize.Height / 2 - (int)sz.Height / 2);
                // Each cell gets a white fill and a gray border before its glyph.
                g.FillRectangle(Brushes.White, c * charBoxSize.Width, r * charBoxSize.Height,
                    charBoxSize.Width, charBoxSize.Height);
                g.DrawRectangle(Pens.Gray, c * charBoxSize.Width, r * charBoxSize.Height,
                    charBoxSize.Width, charBoxSize.Height);

                g.DrawString(s, font, new SolidBrush(ForeColor), loc);

            }
            g.Dispose();
            UpdateScrollbar();
            Invalidate();
        }

        private void UpdateScrollbar()
        {
            int maxRow = indices.Count / COL_PER_PAGE + (indices.Count % COL_PER_PAGE == 0 ? 0 : 1);
            if (maxRow > ROW_PER_PAGE)
            {
                vScrollBar1.Enabled = true;
                // The scroll range is the hidden part of bmChars in pixels. LargeChange is half a
                // page and SmallChange one row. A WinForms scroll bar only reaches Maximum -
                // LargeChange + 1, so LargeChange is added back to Maximum to let the last row
                // show.
                vScrollBar1.Maximum = bmChars.Height - pbChars.ClientSize.Height;
                vScrollBar1.LargeChange = (int)charBoxSize.Height * ROW_PER_PAGE / 2;
                vScrollBar1.SmallChange = (int)charBoxSize.Height;
                vScrollBar1.Maximum += vScrollBar1.LargeChange;
                vScrollBar1.Value = 0;
            }
            else
            {
                // A grid that fits one page needs no scrolling. The value is reset first so Paint
                // starts at the top.
                vScrollBar1.Value = 0;
                vScrollBar1.Enabled = false;
            }
        }
        private void cbFonts_SelectedIndexChanged(object sender, EventArgs e)
        {



            // Resets the selection and preview, rebuilds the grid and paints pbChars at once, then
            // selects the font's first code point.
            pbSelChar.Image = null;
            this.characterIndex = -1;
            lblCharIndex.Text = "";
            fontName = cbFonts.Text;
            UpdateCharList();
            pbChars.Update();
            SetCharacterIndex(indices[0]);

        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Selects the font into the Graphics' DC, asks for the GLYPHSET size, then allocates and
        /// fills it. cRanges is read at byte 12, after three 32-bit fields. Each 4-byte range entry
        /// from byte 16 holds the start character in its low 16 bits and the glyph count in its
        /// high 16 bits, so a range starting at 0x41 with count 26 adds 65 through 90.
        /// </summary>
        public static List<int> GetFontUnicodeRanges(Graphics g, Font f)
        {
            List<int> chars = new List<int>();
            IntPtr hdc = g.GetHdc();
            IntPtr hFont = f.ToHfont();
            IntPtr old = SelectObject(hdc, hFont);
            UInt32 size = GetFontUnicodeRanges(hdc, IntPtr.Zero);
            IntPtr glyphSet = Marshal.AllocHGlobal((int)size);
            GetFontUnicodeRanges(hdc, glyphSet);
            Int32 cRanges = Marshal.ReadInt32(glyphSet, 12);
            for (int i = 0; i < cRanges; i++)
            {

                Int32 v = Marshal.ReadInt32(glyphSet, 16 + (i * 4));
                int count = v >> 16;
                int startCode = v & 0xFFFF;
                for (int c = 0; c < count; c++)
                {
                    chars.Add(startCode + c);
                }
            }

            // release the DC and restore it's default state
            SelectObject(hdc, old);
            // Cleanup runs in order: deselect the font, delete it, free the buffer, and release
            // the DC back to the Graphics.
            DeleteObject(hFont);
            Marshal.FreeHGlobal(glyphSet);
            g.ReleaseHdc(hdc);

            // Drops the space character, code 32; List.Remove removes only its first occurrence.
            chars.Remove(32);
            return chars;
        }

        /// <summary>
        /// Converts a point in pbChars to a code point, or returns -1 past the last cell. With
        /// 15×20 cells, a scroll of 40 and point (50, 35): row (35 + 40) / 20 = 3, column 50 / 15 =
        /// 3, position 63.
        /// </summary>
        private int GetCharIndexFromMousePosition(int x, int y)
        {
            int vScrollOffset = vScrollBar1.Value;
            int row = (int)((y + vScrollOffset) / charBoxSize.Height);
            int col = (int)(x / charBoxSize.Width);
            int index = row * COL_PER_PAGE + col;
            if (indices.Count > index)
            {
                return indices[(row) * COL_PER_PAGE + col];
            }
            return -1;
        }
        //handle MouseClicks in the characters part
        private void pbChars_MouseClick(object sender, MouseEventArgs e)
        {

            // Clicks are ignored until a font has produced a list.
            if (indices != null && indices.Count > 0)
            {
                int  i = GetCharIndexFromMousePosition(e.X, e.Y);
                if (i != -1)
                {
                    characterIndex = i;
                    lblCharIndex.Text = i.ToString();
                    Graphics g = Graphics.FromImage(bmSelectedChar);
                    g.Clear(Color.White);
                    // The magnified font draws the glyph, centred in the preview by its measured
                    // size.
                    Font f = new Font(cbFonts.Text, FONT_SIZE * MAGNIFICATION);
                    string s = char.ConvertFromUtf32(i);
                    SizeF sz = g.MeasureString(s, f);
                    PointF loc = new PointF(pbSelChar.Width / 2 - sz.Width / 2, pbSelChar.Height / 2 - sz.Height / 2);

                    g.DrawString(s, f, new SolidBrush(ForeColor), loc);
                    g.Dispose();
                    g = null;
                    pbSelChar.Image = bmSelectedChar;
                    // Update followed by Invalidate shows the new preview and repaints the grid
                    // with the new outline.
                    Update();
                    Invalidate();

                }
            }
        }

        /// <summary>
        /// A double-click commits the choice by closing the editor drop-down, when an editor
        /// service exists and something is selected.
        /// </summary>
        private void pbChars_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (editorService != null && characterIndex != -1)
            {
                editorService.CloseDropDown();
            }
        }

        private void cbFonts_DropDownClosed(object sender, EventArgs e)
        {
            Update();
            Invalidate();
        }

        private void CharacterPicker_Load(object sender, EventArgs e)
        {
            // Pushes the grid and scroll bar to the back of the z-order, below the other child
            // controls.
            pbChars.SendToBack();
            vScrollBar1.SendToBack();
        }

        private void pbSelChar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (editorService != null && characterIndex != -1)
            {
                editorService.CloseDropDown();
            }
        }
    }
}
