/*
 * Builds a color palette control from named colors in a culture-specific XML file and hands the
 * picked color to the owning ColorControl through ApplyColor. Initialize reads the entries, and
 * BuildPalette overlays saved custom colors from index 70 onward, then lays out 80 swatch panels:
 * a standard row, a basic grid and custom rows. DrawPanel paints each swatch on paint and on
 * hover, and releasing the mouse over a swatch applies its BackColor. The "more colors" button
 * closes the owner, asks for a color with a ColorDialog, saves it as hex in the CustomColors
 * settings list and applies it, while button1 applies Transparent. The constructor only builds the
 * designer controls, so Initialize must be called before any swatches exist.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace ExplorerCore
{
	internal class ColorControlImpl : Globalization.UserControl
	{
        #region Private data members
        /// <summary>
        /// Swatch size in pixels, used both for each panel's size and for the layout step between
        /// swatches.
        /// </summary>
        private const int _panelWidth = 13;
        private const int _panelHeight = 13;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button moreColorsButton;
        private ExplorerCore.Globalization.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private ColorControl _ownerControl;
		#endregion
		/// <summary>
		/// Swatch slots: 0–9 standard, 10–59 basic, 60–79 custom; the index of each slot matches
		/// the index of its entry in the color list.
		/// </summary>
		private System.Windows.Forms.Panel[] _panels = new System.Windows.Forms.Panel[80];

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorControlImpl));
            this.moreColorsButton = new System.Windows.Forms.Button();
            this.panel1 = new ExplorerCore.Globalization.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // moreColorsButton
            // 
            resources.ApplyResources(this.moreColorsButton, "moreColorsButton");
            this.moreColorsButton.BackColor = System.Drawing.SystemColors.Window;
            this.moreColorsButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.moreColorsButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(253, 179, 84);
            this.moreColorsButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 238, 191);
            this.moreColorsButton.ForeColor = System.Drawing.Color.DarkBlue;
            this.moreColorsButton.Name = "moreColorsButton";
            this.moreColorsButton.UseVisualStyleBackColor = false;
            this.moreColorsButton.MouseLeave += new System.EventHandler(this.moreColorsButton_MouseLeave);
            this.moreColorsButton.MouseEnter += new System.EventHandler(this.moreColorsButton_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.moreColorsButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.SystemColors.Window;
            this.button1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(253, 179, 84);
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 238, 191);
            this.button1.ForeColor = System.Drawing.Color.DarkBlue;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.MouseLeave += new System.EventHandler(this.moreColorsButton_MouseLeave);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.moreColorsButton_MouseEnter);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.DarkBlue;
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DarkBlue;
            this.label2.Name = "label2";
            // 
            // ColorControlImpl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Name = "ColorControlImpl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

		/// <summary>
		/// Creates a new <c>ColorControlImpl</c>.
		/// </summary>
		internal ColorControlImpl(ColorControl owner)
		{
            InitializeComponent();
            _ownerControl = owner;
			// Hooked here rather than in InitializeComponent; the handler closes the owner, so
			// _ownerControl must already be set.
			moreColorsButton.Click += new EventHandler(moreColorsButton_Click);
		}

		public void Initialize()
		{
            List<ColorEntry> colorEntries = new List<ColorEntry>();
            string colorFile = System.IO.Path.Combine(E3Environment.StylesDirectory, "ExplorerColors.xml");
            colorFile = ESRI.ArcGISExplorer.Internal.LocaleHelper.GetCultureSpecificFilename(colorFile);
            XmlDocument doc = new XmlDocument();
            try
            {
                // Any exception, such as a missing file, no "Colors" element or fewer than 80
                // entries for BuildPalette to index, is swallowed by the empty catch, and the
                // palette is then not built.
                doc.Load(colorFile);
                XmlNode colorsNode = doc.SelectSingleNode("Colors");
                foreach (XmlNode colorNode in colorsNode.ChildNodes)
                {
                    string name = Util.GetAttributeValue(colorNode, "name", "");
                    string colorObj = Util.GetAttributeValue(colorNode, "value", "");
                    // ParseColor turns a missing or non-hex value into Black, so a bad entry still
                    // takes its slot.
                    colorEntries.Add(new ColorEntry { Color = ParseColor(colorObj), Name = name });
                }
                BuildPalette(colorEntries);
           }
           catch {}
		}

		#region BuildPalette Code
		private void BuildPalette(List<ColorEntry> colors)
		{
            // Each saved custom color replaces the color of an entry from index 70 upward but
            // keeps the name from the XML; ten settings fill slots 70–79.
            ESRI.ArcGIS.Desktop.Framework.SettingsList customColors = E3Environment.Settings.EditList("CustomColors");
            int row = 70;
            foreach (ESRI.ArcGIS.Desktop.Framework.Settings customColorSettings in customColors)
            {
                string strColor =  "";
                customColorSettings.ReadValue("color", ref strColor);
                // ColorEntry is a struct, so the list indexer returns a copy and the whole entry
                // has to be reassigned.
                colors[row] = new ColorEntry { Color = ParseColor(strColor), Name = colors[row].Name };
                row++;
            }
            this.panel1.SuspendLayout();
            foreach (Panel p in _panels)
            {
                panel1.Controls.Remove(p);
            }

			const int offset = 5;
			const int separator = 4;
			int x = offset;
			int y = offset;

            System.Windows.Forms.ToolTip tooltip = new System.Windows.Forms.ToolTip();

            // Create standard colors
            for (int i = 0; i < 10; i++)
			{
                _panels[i] = CreatePanel(BorderStyle.Both, new Point(x, y), colors[i].Color);
                tooltip.SetToolTip(_panels[i], colors[i].Name);
                // The threshold is 9 × 17 = 153. x runs 5, 22, …, 158, so the tenth swatch (x =
                // 158) wraps, giving ten swatches per row.
                if (x < 9*(_panelWidth+separator))  // move horizontally in row
    			{
	    			x += _panelWidth + separator;
		    	}
			    else                                  // start a new row
			    {
				    x = offset;
				    // Only the panel height is added, so rows touch vertically with no gap.
				    y += _panelHeight;
			    }
			}

			// Leaves a 4-pixel gap between the standard row and the basic grid.
			y += 4;
            // Create basic colors
			for (int i = 0; i < 50; i++)
			{
                // The basic grid is five rows of ten; only the first row gets a top edge and only
                // the last a bottom edge, so the grid reads as one framed block.
                BorderStyle drawOptions = BorderStyle.None;
				if (i < 10)
					drawOptions |= BorderStyle.Top;
				else if (i > 39)
					drawOptions |= BorderStyle.Bottom;
                _panels[i + 10] = CreatePanel(drawOptions, new Point(x, y), colors[i + 10].Color);
                tooltip.SetToolTip(_panels[i + 10], colors[i + 10].Name);

                if (x < 9 * (_panelWidth + separator))  // move horizontally in row
                {
                    x += _panelWidth + separator;
                }
                else                                  // start a new row
                {
                    x = offset;
                    y += _panelHeight;
                }
            }
            // label2 is placed from the running y, so it sits 7 pixels below the last basic row.
            label2.Location = new Point(0, y + 7);
            this.panel1.Controls.Add(label2);

            // Skips past label2 to start the custom rows.
            y += 28;
            // Ensures label3 is positioned and added only once, at the first row wrap, which falls
            // after swatch 69.
            bool moved = true;
            // Create custom colors
			for (int i = 60; i < 80; i++)
			{
                _panels[i] = CreatePanel(BorderStyle.Both, new Point(x, y), colors[i].Color);
                tooltip.SetToolTip(_panels[i], colors[i].Name);
                if (x < 9 * (_panelWidth + separator))  // move horizontally in row
                {
                    x += _panelWidth + separator;
                }
                else                                  // start a new row
                {
                    x = offset;
                    if (moved)
                    {
                        label3.Location = new Point(0, y + _panelHeight + 7);
                        this.panel1.Controls.Add(label3);
                        moved = false;
                    }
                    // A 41-pixel step leaves room for label3 between the two custom rows; the last
                    // wrap after swatch 79 also adds it, but no panels follow.
                    y += 41;
                }
            }
            panel1.ResumeLayout(true);
            tooltip.Active = true;

		}

        private Panel CreatePanel(BorderStyle drawOptions, Point location, Color color)
		{
			// Create and initialize a new panel object.
            System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
			// DrawPanel reads this tag back to decide which horizontal edges to draw.
			panel.Tag = drawOptions;
			panel.Height = _panelHeight;
			panel.Width = _panelWidth;
			panel.Location = location;
			panel.BackColor = color;
			// Add the event handlers.
			panel.MouseEnter += OnMouseEnterPanel;
			panel.MouseLeave += OnMouseLeavePanel;
            panel.MouseUp += OnMouseUpPanel;
			panel.Paint += OnPanelPaint;
			// Add the panel to the Controls collection of the parent panel.
			panel1.Controls.Add(panel);
            return panel;
		}

		private void moreColorsButton_Click(object sender, EventArgs e)
		{
			// Open the ColorDialog automatically in its full view.
			_ownerControl.Close();
			ColorDialog f = new ColorDialog();
			f.Color = System.Drawing.Color.Gray;
			f.FullOpen = true;
            // The dialog is shown modally over the application window; on cancel nothing is saved
            // or applied.
            if (f.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) == DialogResult.OK)
            {
                // Apply the color to a color rendering or symbol.
                System.Drawing.Color selectedColor = f.Color;
                ESRI.ArcGIS.Desktop.Framework.SettingsList customColors = E3Environment.Settings.EditList("CustomColors");
                // When the list already holds ten entries, the entry at index 9 is deleted first,
                // so the count stays at ten, matching slots 70–79.
                if (customColors.Count == 10)
                    customColors.Delete(9);
                // Stored as eight hex digits of ARGB, the form ParseColor reads back; the palette
                // shows it after the next BuildPalette.
                customColors.Add().WriteValue("color", selectedColor.ToArgb().ToString("X8"));
                _ownerControl.ApplyColor(selectedColor);
            }
		}
		#endregion

		#region Other Event Handlers
		private void OnMouseEnterPanel(object sender, EventArgs e)
		{
			DrawPanel(sender, true);
		}

		private void OnMouseLeavePanel(object sender, EventArgs e)
		{
			DrawPanel(sender, false);
		}
        private void OnMouseUpPanel(object sender, MouseEventArgs e)
        {
            Panel panel = (Panel)sender;
            // Fires for any mouse button.
            _ownerControl.ApplyColor(panel.BackColor);
        }
		/// <summary>
		/// Draws directly through CreateGraphics rather than the paint event's Graphics. Side edges
		/// are always drawn, in orange when highlighted and in ControlDark otherwise. Without
		/// highlight, the top and bottom edges are first erased in the panel's own color and then
		/// redrawn per the tag.
		/// </summary>
		private void DrawPanel(object sender, bool highlight)
		{
			Panel panel = (Panel)sender;
			using (Graphics g = panel.CreateGraphics())
			{
				using (Pen borderPen = new Pen(panel.BackColor))
				{
					// Draw the borders around the top and bottom to separate the custom/standard colors

					Rectangle bounds = panel.ClientRectangle;
					Point topLeft = new Point(bounds.Left, bounds.Top);
					Point topRight = new Point(bounds.Right - 1, bounds.Top);
					Point bottomLeft = new Point(bounds.Left, bounds.Bottom - 1);
					Point bottomRight = new Point(bounds.Right - 1, bounds.Bottom - 1);

					Pen pen;
					if (highlight)
					{
						pen = new Pen(System.Drawing.Color.FromArgb(252, 148, 54));
						g.DrawLine(pen, topLeft, topRight);
						g.DrawLine(pen, bottomLeft, bottomRight);
					}
					else
					{
						pen = new Pen(SystemColors.ControlDark);
						g.DrawLine(borderPen, topLeft, topRight);
						g.DrawLine(borderPen, bottomLeft, bottomRight);
					}

					g.DrawLine(pen, topLeft, bottomLeft);
					g.DrawLine(pen, topRight, bottomRight);

					// Both equals Top | Bottom, so this mask test needs both bits set.
					BorderStyle drawOptions = (BorderStyle)panel.Tag;
					if ((drawOptions & BorderStyle.Both) == BorderStyle.Both)
					{
						g.DrawLine(pen, topLeft, topRight);
						g.DrawLine(pen, bottomLeft, bottomRight);
					}
					else if ((drawOptions & BorderStyle.Top) == BorderStyle.Top)
						g.DrawLine(pen, topLeft, topRight);
					else if ((drawOptions & BorderStyle.Bottom) == BorderStyle.Bottom)
						g.DrawLine(pen, bottomLeft, bottomRight);

					// Only the pen created in this method is disposed; borderPen is released by
					// its using block.
					pen.Dispose();

					// Draw the inner box to represent the color.
					g.DrawRectangle(highlight ? Pens.White : borderPen,
						bounds.Left + 1, bounds.Top + 1,
						bounds.Width - 3, bounds.Height - 3);
				}
			}
		}

		private void OnPanelPaint(object sender, PaintEventArgs e)
		{
			// Repaints through DrawPanel, so every repaint shows the plain, unhighlighted state.
			DrawPanel(sender, false);
		}
		#endregion

		#region BorderStyle
		/// <summary>
		/// Flag values that select the horizontal edges of a swatch.
		/// </summary>
		enum BorderStyle
		{
			None = 0,
			Top = 1,
			Bottom = 2,
			Both = 3
		}


        #endregion
        #region C# code
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Draws separator lines from just right of each label to 9 pixels short of the
            // control's width, at the label's vertical middle.
            e.Graphics.DrawLine(Pens.LightSteelBlue, new Point(label2.Right+1, label2.Bottom - label2.Height / 2), new Point(this.Width-9, label2.Bottom - label2.Height / 2));
            e.Graphics.DrawLine(Pens.LightSteelBlue, new Point(label3.Right+1, label3.Bottom - label3.Height / 2), new Point(this.Width - 9, label3.Bottom - label3.Height / 2));
            // Two more full-width lines: one 30 pixels below label3 and one just under button1.
            e.Graphics.DrawLine(Pens.LightSteelBlue, new Point(this.Left + 9, label3.Bottom + 30), new Point(this.Width - 9, label3.Bottom+30));
            e.Graphics.DrawLine(Pens.LightSteelBlue, new Point(this.Left + 9, button1.Bottom + 1), new Point(this.Width - 9, button1.Bottom + 1));
		}

        private void moreColorsButton_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Hover border shared by both flat buttons; MouseLeave restores the Window color.
            btn.FlatAppearance.BorderColor = System.Drawing.Color.Orange;
        }

        private void moreColorsButton_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.FlatAppearance.BorderColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
        }

        private System.Drawing.Color ParseColor(string colorString)
        {
            int colorInt = 0;
            // HexNumber accepts no "0x" prefix; "FF0000FF" parses to -16776961, which FromArgb
            // reads as opaque blue, and empty or invalid text gives Black.
            if (!Int32.TryParse(colorString, System.Globalization.NumberStyles.HexNumber, null, out colorInt))
                return System.Drawing.Color.Black;
            return System.Drawing.Color.FromArgb(colorInt);
        }

        struct ColorEntry
        {
            public System.Drawing.Color Color;
            public string Name;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Transparent is sent as the color itself; what it means is left to ApplyColor.
            _ownerControl.ApplyColor(System.Drawing.Color.Transparent);
        }
        #endregion
    }
}
