/*
 * Alternates the colors and font of a detail section's controls from one row to the next. The
 * constructor scans the section once and keeps only the TextBox, Label and ReportInfo controls
 * whose current back color, fore color or font equals one of the style's two values. It also
 * records whether the section background matches. Apply is then meant to be called once per row:
 * it writes either the primary or the alternate values onto the kept controls, then flips oddRow
 * for the next call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using DataDynamics.ActiveReports;
using ESRI.ArcGIS.ReportWriter.Core.Report;

namespace ESRI.ArcGIS.ReportWriter.Core.Styles
{
    internal class AlternateStyleHelper
    {
        /// <summary>
        /// Pairs a control with the properties that should alternate on it; Apply is true when at
        /// least one flag is set, and only such entries are kept in altControls.
        /// </summary>
        private class AlternatingControl
        {
            public ARControl control;
            public bool applyBackColor;
            public bool applyForeColor;
            public bool applyFont;

            public AlternatingControl(ARControl control)
            {
                this.control = control;
            }

            public bool Apply
            {
                get { return this.applyBackColor || this.applyForeColor || this.applyFont; }
            }
        };

        /// <summary>
        /// These flags are first set from the style and then narrowed in the constructor to what
        /// the section's controls actually use, so Apply can return early when nothing matched.
        /// </summary>
        private bool hasAlternateFonts;
        private bool hasAlternates;
        private bool hasAlternateColors;
        private bool sectionBackGroundAlternates;
        private DetailSectionStyle sectionStyle;
        private Section section;
        private List<AlternatingControl> altControls = new List<AlternatingControl>();

        /// <summary>
        /// True means the next Apply call uses the primary style values; each Apply flips it, so
        /// calls must come in row order for the striping to be correct.
        /// </summary>
        private bool oddRow = true;

        public AlternateStyleHelper(DetailSectionStyle style, DataDynamics.ActiveReports.Section section)
        {
            this.section = section;
            this.sectionStyle = style;
            var hasAlternateBackColor = style.HasAlternateBackColor;
            var hasAlternateForeColor = style.HasAlternateForeColor;
            this.hasAlternateFonts = style.HasAlternateFont;
            // Both operands are plain bools, so the non-short-circuit | gives the same result as
            // ||.
            this.hasAlternateColors = hasAlternateForeColor | hasAlternateBackColor;
            this.hasAlternates = this.hasAlternateFonts || this.hasAlternateColors;

            this.oddRow = true;

            // ensure empty list
            this.altControls.Clear();

            // When the style defines no alternates, altControls stays empty and Apply does
            // nothing.
            if (this.hasAlternates == false)
                return;

            bool applyBackColor = false;
            bool applyForeColor = false;
            bool applyFont = false;

            // detect controls which vary by alternating style
            foreach (ARControl c in section.Controls)
            {
                var ac = new AlternatingControl(c);

                // A control that is none of the three types keeps all flags false and is dropped
                // below.
                var tb = c as TextBox;
                if (tb != null)
                {
                    // A property alternates only if its current value is one of the style's two
                    // values; e.g. a TextBox with a custom back color keeps that color on every
                    // row.
                    ac.applyBackColor = hasAlternateBackColor && this.IsStyleBackColor(tb.BackColor);
                    ac.applyForeColor = hasAlternateForeColor && this.IsStyleForeColor(tb.ForeColor);
                    ac.applyFont = hasAlternateFonts && this.IsStyleFont(tb.Font);
                }

                var lb = c as Label;
                if (lb != null)
                {
                    ac.applyBackColor = hasAlternateBackColor && this.IsStyleBackColor(lb.BackColor);
                    ac.applyForeColor = hasAlternateForeColor && this.IsStyleForeColor(lb.ForeColor);
                    ac.applyFont = hasAlternateFonts && this.IsStyleFont(lb.Font);
                }

                var ri = c as ReportInfo;
                if (ri != null)
                {
                    ac.applyBackColor = hasAlternateBackColor && this.IsStyleBackColor(ri.BackColor);
                    ac.applyForeColor = hasAlternateForeColor && this.IsStyleForeColor(ri.ForeColor);
                    ac.applyFont = hasAlternateFonts && this.IsStyleFont(ri.Font);
                }

                if (ac.Apply == true)
                {
                    altControls.Add(ac);
                    if (ac.applyBackColor == true) applyBackColor = true;
                    if (ac.applyForeColor == true) applyForeColor = true;
                    if (ac.applyFont == true) applyFont = true;
                }
            }

            // check if section background alternates
            if (this.hasAlternateColors == true)
            {
                // The section itself alternates only when its own BackColor equals one of the
                // style's back colors.
                this.sectionBackGroundAlternates = hasAlternateBackColor && this.IsStyleBackColor(section.BackColor);
                // Narrowed to what was found: if the style has an alternate back color but neither
                // the section nor any control matches it, this becomes false.
                this.hasAlternateColors = this.sectionBackGroundAlternates || applyBackColor || applyForeColor;
            }

            if (this.hasAlternateFonts == true)
                this.hasAlternateFonts = applyFont;

            // Recomputed from the narrowed flags, so a style whose alternates match nothing in the
            // section makes Apply a no-op.
            this.hasAlternates = this.hasAlternateFonts || this.hasAlternateColors;
        }

        public void Apply()
        {
            if (this.hasAlternates == false)
                return;

            // Odd rows (the first call included) get the primary values and even rows get the
            // alternates.
            var foreColor = this.oddRow ? this.sectionStyle.ForeColor : this.sectionStyle.AlternateForeColor;
            var backColor = this.oddRow ? this.sectionStyle.BackColor : this.sectionStyle.AlternateBackColor;
            var font = this.oddRow ? this.sectionStyle.Font : this.sectionStyle.AlternateFont;

            foreach (var ac in this.altControls)
            {
                var tb = ac.control as TextBox;
                if (tb != null)
                {
                    if (ac.applyBackColor) tb.BackColor = backColor;
                    if (ac.applyForeColor) tb.ForeColor = foreColor;
                    if (ac.applyFont) tb.Font = font;
                    // continue stops after the first matching type, so each control is written at
                    // most once.
                    continue;
                }

                var lb = ac.control as Label;
                if (lb != null)
                {
                    if (ac.applyBackColor) lb.BackColor = backColor;
                    if (ac.applyForeColor) lb.ForeColor = foreColor;
                    if (ac.applyFont) lb.Font = font;
                    continue;
                }

                var ri = ac.control as ReportInfo;
                if (ri != null)
                {
                    if (ac.applyBackColor) ri.BackColor = backColor;
                    if (ac.applyForeColor) ri.ForeColor = foreColor;
                    if (ac.applyFont) ri.Font = font;
                    continue;
                }
            }

            // The section background is written last with the same backColor chosen for this row.
            if (this.sectionBackGroundAlternates == true)
                this.section.BackColor = backColor;

            this.oddRow = !oddRow;
        }

        /// <summary>
        /// Colors are compared through ToArgb, so a named color and an unnamed color with the same
        /// channel values count as equal; Color.Equals would treat them as different.
        /// </summary>
        private bool IsStyleBackColor(Color color)
        {
            var c = color.ToArgb();
            return c == this.sectionStyle.BackColor.ToArgb() || c == this.sectionStyle.AlternateBackColor.ToArgb();
        }

        private bool IsStyleForeColor(Color color)
        {
            var c = color.ToArgb();
            return c == this.sectionStyle.ForeColor.ToArgb() || c == this.sectionStyle.AlternateForeColor.ToArgb();
        }

        /// <summary>
        /// Font.Equals compares the font's attributes rather than the object reference, so an
        /// equivalent font instance still matches.
        /// </summary>
        private bool IsStyleFont(Font font)
        {
            return font.Equals(this.sectionStyle.Font) || font.Equals(this.sectionStyle.AlternateFont);
        }
    }
}
