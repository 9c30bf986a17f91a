/*
 * Alternates the colors and font of a detail section's text controls from row to row. The
 * constructor scans the section once and marks each TextBox, Label or ReportInfo whose back color,
 * fore color or font equals either the normal or the alternate value of the DetailSectionStyle. It
 * also notes whether the section's own background matches. Each call to Apply then writes the
 * normal values or the alternate values to every marked property in turn, and flips a shared
 * odd-row flag. The section and its controls are changed in place.
 */
namespace ESRI.ArcGIS.ReportWriter.Styles
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DataDynamics.ActiveReports;

    internal class AlternateStyleHelper
    {
        /// <summary>
        /// Holds the controls with at least one property to alternate. Only the constructor fills
        /// it.
        /// </summary>
        private List<AlternatingControl> altControls = new List<AlternatingControl>();
        private bool hasAlternateFonts;
        private bool hasAlternates;
        private bool hasAlternateColors;
        /// <summary>
        /// True while the next Apply call should write the style's normal values. Each Apply that
        /// has colors to write flips it.
        /// </summary>
        private bool oddRow = true;
        /// <summary>
        /// Set when the section's own back color equals one of the style's back colors, so that
        /// Apply also recolors the section.
        /// </summary>
        private bool sectionBackGroundAlternates;
        private DetailSectionStyle sectionStyle;
        private Section section;

        public AlternateStyleHelper(DetailSectionStyle style, Section section)
        {
            this.section = section;
            this.sectionStyle = style;
            bool hasAltBackColor = style.HasAlternateBackColor;
            bool hasAltForeColor = style.HasAlternateForeColor;
            this.hasAlternateFonts = style.HasAlternateFont;
            this.hasAlternateColors = hasAltForeColor || hasAltBackColor;
            this.hasAlternates = this.hasAlternateFonts || this.hasAlternateColors;
            this.oddRow = true;
            this.altControls.Clear();
            if(this.hasAlternates)
            {
                bool applyBackColor = false;
                bool applyForeColor = false;
                bool applyFont = false;
                // Only TextBox, Label and ReportInfo controls are examined. Any other control
                // keeps all three flags false and is not stored.
                foreach(ARControl control in section.Controls)
                {
                    TextBox textBox = control as TextBox;
                    Label label = control as Label;
                    ReportInfo reportInfo = control as ReportInfo;
                    AlternatingControl alt = new AlternatingControl(control);
                    if(textBox != null)
                    {
                        // A property is marked only when the style has an alternate for it and the
                        // control's current value already equals the normal or alternate style
                        // value, so controls given their own colors stay untouched. Example: with
                        // style BackColor White and AlternateBackColor LightGray, a White TextBox
                        // is marked and a Yellow one is not.
                        alt.applyBackColor = hasAltBackColor && this.IsStyleBackColor(textBox.BackColor);
                        alt.applyForeColor = hasAltForeColor && this.IsStyleForeColor(textBox.ForeColor);
                        alt.applyFont = this.hasAlternateFonts && this.IsStyleFont(textBox.Font);
                    }
                    if(label != null)
                    {
                        alt.applyBackColor = hasAltBackColor && this.IsStyleBackColor(label.BackColor);
                        alt.applyForeColor = hasAltForeColor && this.IsStyleForeColor(label.ForeColor);
                        alt.applyFont = this.hasAlternateFonts && this.IsStyleFont(label.Font);
                    }
                    if(reportInfo != null)
                    {
                        alt.applyBackColor = hasAltBackColor && this.IsStyleBackColor(reportInfo.BackColor);
                        alt.applyForeColor = hasAltForeColor && this.IsStyleForeColor(reportInfo.ForeColor);
                        alt.applyFont = this.hasAlternateFonts && this.IsStyleFont(reportInfo.Font);
                    }
                    if(alt.Apply)
                    {
                        this.altControls.Add(alt);
                        if(alt.applyBackColor)
                        {
                            applyBackColor = true;
                        }
                        if(alt.applyForeColor)
                        {
                            applyForeColor = true;
                        }
                        if(alt.applyFont)
                        {
                            applyFont = true;
                        }
                    }
                }
                if(this.hasAlternateColors)
                {
                    // The color flag is narrowed to whether anything actually uses the colors,
                    // either the section background or at least one marked control. If nothing
                    // does, Apply writes nothing.
                    this.sectionBackGroundAlternates = this.IsStyleBackColor(section.BackColor);
                    this.hasAlternateColors = this.sectionBackGroundAlternates || applyBackColor || applyForeColor;
                }
                if(this.hasAlternateFonts)
                {
                    // The font flag stays set only if some control matched one of the style fonts.
                    this.hasAlternateFonts = applyFont;
                }
                this.hasAlternates = this.hasAlternateFonts || this.hasAlternateColors;
            }
        }

        public void Apply()
        {
            // All writing and the row toggle happen only when colors alternate. With this flag
            // false, no property changes and oddRow keeps its value.
            if(this.hasAlternateColors)
            {
                // Odd calls take the normal values and even calls the alternates. In the example
                // above, the first call writes White, the second LightGray and the third White
                // again.
                Color color = this.oddRow ? this.sectionStyle.ForeColor : this.sectionStyle.AlternateForeColor;
                Color color2 = this.oddRow ? this.sectionStyle.BackColor : this.sectionStyle.AlternateBackColor;
                Font font = this.oddRow ? this.sectionStyle.Font : this.sectionStyle.AlternateFont;
                foreach(AlternatingControl control in this.altControls)
                {
                    // Each stored control was matched as one of these three types in the
                    // constructor, so exactly one branch below runs for it.
                    TextBox textBox = control.control as TextBox;
                    Label label = control.control as Label;
                    ReportInfo reportInfo = control.control as ReportInfo;
                    if(textBox != null)
                    {
                        if(control.applyBackColor)
                        {
                            textBox.BackColor = color2;
                        }
                        if(control.applyForeColor)
                        {
                            textBox.ForeColor = color;
                        }
                        if(control.applyFont)
                        {
                            textBox.Font = font;
                        }
                    }
                    else if(label != null)
                    {
                        if(control.applyBackColor)
                        {
                            label.BackColor = color2;
                        }
                        if(control.applyForeColor)
                        {
                            label.ForeColor = color;
                        }
                        if(control.applyFont)
                        {
                            label.Font = font;
                        }
                    }
                    else if(reportInfo != null)
                    {
                        if(control.applyBackColor)
                        {
                            reportInfo.BackColor = color2;
                        }
                        if(control.applyForeColor)
                        {
                            reportInfo.ForeColor = color;
                        }
                        if(control.applyFont)
                        {
                            reportInfo.Font = font;
                        }
                    }
                }
                if(this.sectionBackGroundAlternates)
                {
                    this.section.BackColor = color2;
                }
                // The flag is flipped after writing, so the next call uses the other set of
                // values.
                this.oddRow = !this.oddRow;
            }
        }

        /// <summary>
        /// Compares by ToArgb, so a named color and an unnamed color with the same channels count
        /// as equal, which Color's own equality would not do.
        /// </summary>
        private bool IsStyleBackColor(Color color)
        {
            int argb = color.ToArgb();
            return (argb == this.sectionStyle.BackColor.ToArgb() || (argb == this.sectionStyle.AlternateBackColor.ToArgb()));
        }

        private bool IsStyleForeColor(Color color)
        {
            int argb = color.ToArgb();
            return (argb == this.sectionStyle.ForeColor.ToArgb() || (argb == this.sectionStyle.AlternateForeColor.ToArgb()));
        }

        private bool IsStyleFont(Font font)
        {
            // Matches when the font equals either the normal or the alternate style font according
            // to Font.Equals.
            return (font.Equals(this.sectionStyle.Font) || font.Equals(this.sectionStyle.AlternateFont));
        }

        /// <summary>
        /// Records one control and which of its back color, fore color and font Apply should
        /// overwrite.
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
                get
                {
                    // True when at least one property is marked. The constructor keeps only
                    // entries where this holds.
                    return ((this.applyBackColor || this.applyForeColor) || this.applyFont);
                }
            }
        }
    }
}
