/*
 * Exposes an ActiveReports TextBox to the designer's property grid as a fixed list of
 * NamedPropGridProperty entries. Each entry pairs the text box member it reads and writes with a
 * localized display name, a default value, a category and a description. The constructor stores
 * the text box and then builds the list at once. Default values are read from one shared TextBox,
 * which is created on first use and is used for nothing else.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// The text box wrapper: the text box's appearance, its bound field and output format, and
    /// its summary settings.
    /// </summary>
    internal class TextBoxWrapper : NamedPropGridPropertiesBase
    {
        private TextBox textBox;
        /// <summary>
        /// This is created once, by the first InitializeProperties call of any instance, and is
        /// shared by all wrappers. It only supplies default values and is never the control being
        /// edited.
        /// </summary>
        private static TextBox defaultTextBox;

        public TextBoxWrapper(TextBox textBox)
        {
            this.wrappedObject = textBox;
            this.textBox = textBox;
            // Building the list here leaves it non-empty, so the base GetProperties does not call
            // InitializeProperties a second time.
            InitializeProperties();
        }

        [Browsable(false)]
        public override object WrappedObject
        {
            get { return textBox; }
        }

        protected override void InitializeProperties()
        {
            if (defaultTextBox == null)
            {
                defaultTextBox = new TextBox();
            }

            // Clearing first makes a repeated call rebuild the list from scratch. Add replaces an
            // entry of the same display name, since it keys the dictionary by name.
            properties.Clear();
            Add(new NamedPropGridProperty("Alignment", Resources.propDesignAlignment, typeof(TextAlignment), defaultTextBox.Alignment, Resources.propDesignCatAppearance, Resources.propDesignDescAlignment));
            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultTextBox.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColorLabel));
            Add(new NamedPropGridProperty("Font", Resources.propDesignFont, typeof(Font), defaultTextBox.Font, Resources.propDesignCatAppearance, Resources.propDesignDescFont));
            Add(new NamedPropGridProperty("ForeColor", Resources.propDesignForeColor, typeof(Color), defaultTextBox.ForeColor, Resources.propDesignCatAppearance, Resources.propDesignDescForeColor));
            Add(new NamedPropGridProperty("OutputFormat", Resources.propDesignOutputFormat, typeof(string), defaultTextBox.OutputFormat, Resources.propDesignCatAppearance, Resources.propDesignDescOutputFormat));
            Add(new NamedPropGridProperty("CanGrow", Resources.propDesignCanGrow, typeof(bool), defaultTextBox.CanGrow, Resources.propDesignCatBehavior, Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Resources.propDesignCanShrink, typeof(bool), defaultTextBox.CanShrink, Resources.propDesignCatBehavior, Resources.propDesignDescCanShrinkTxt));
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultTextBox.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            // DataField is the only entry given its own converter type,
            // ReportFieldNameConverterWrapper, which the grid uses for this entry's values.
            Add(new NamedPropGridProperty("DataField", Resources.propDesignDataField, typeof(String), defaultTextBox.DataField, Resources.propDesignCatData, Resources.propDesignDescDataField, typeof(ReportFieldNameConverterWrapper)));
            Add(new NamedPropGridProperty("Text", Resources.propDesignText, typeof(String), defaultTextBox.Text, Resources.propDesignCatData, Resources.propDesignDescTextTxt));
            Add(new NamedPropGridProperty("SummaryType", Resources.propDesignSummaryType, typeof(SummaryType), defaultTextBox.SummaryType, Resources.propDesignCatSummary, Resources.propDesignDescSummaryType));
            Add(new NamedPropGridProperty("SummaryFunc", Resources.propDesignSummaryFunc, typeof(SummaryFunc), defaultTextBox.SummaryFunc, Resources.propDesignCatSummary, Resources.propDesignDescSummaryFunc));
            Add(new NamedPropGridProperty("SummaryRunning", Resources.propDesignSummaryRunning, typeof(SummaryRunning), defaultTextBox.SummaryRunning, Resources.propDesignCatSummary, Resources.propDesignDescSummaryRunning));
            Add(new NamedPropGridProperty("SummaryGroup", Resources.propDesignSummaryGroup, typeof(String), defaultTextBox.SummaryGroup, Resources.propDesignCatSummary, Resources.propDesignDescSummaryGroup));
            // The default property is looked up by display name, so this value must match the name
            // given to the Name entry below. Where this line sits among the Add calls does not
            // matter.
            DefaultPropertyName = Resources.propDesignName;
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(String), defaultTextBox.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            Add(new NamedPropGridProperty("Location", Resources.propDesignLocation, typeof(PointF), defaultTextBox.Location, Resources.propDesignCatLayout, Resources.propDesignDescLocation));
            Add(new NamedPropGridProperty("Size", Resources.propDesignSize, typeof(SizeF), defaultTextBox.Size, Resources.propDesignCatLayout, Resources.propDesignDescSize));
        }
    }
}
