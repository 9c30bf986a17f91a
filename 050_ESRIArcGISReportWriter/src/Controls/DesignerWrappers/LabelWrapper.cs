/*
 * Exposes a report Label to the designer's property grid as named, categorized entries. They cover
 * appearance, behavior, data, design and layout. The constructor stores the label in both the base
 * and typed fields and builds the entries immediately. Each default is read from one shared Label
 * built with no settings. Several entries pass a final type argument: ClassName, DataField,
 * Location and Size. Unlike the section wrappers, no entry here takes the extra true argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class LabelWrapper : NamedPropGridPropertiesBase
    {
        /// <summary>
        /// Label being edited; it is the same object as the base wrappedObject and is what
        /// WrappedObject returns.
        /// </summary>
        private Label label;
        /// <summary>
        /// A fresh Label created on the first InitializeProperties call of any LabelWrapper and
        /// shared afterwards purely as the source of default values.
        /// </summary>
        private static Label defaultLabel;

        public LabelWrapper(Label label)
        {
            this.wrappedObject = label;
            this.label = label;
            InitializeProperties();
        }

        /// <summary>
        /// Keeps the label object itself from being listed in the property grid.
        /// </summary>
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return label; }
        }

        protected override void InitializeProperties()
        {
            if (defaultLabel == null)
            {
                defaultLabel = new Label();
            }

            // Clearing first lets InitializeProperties be called again without the earlier entries
            // staying in the list.
            properties.Clear();
            Add(new NamedPropGridProperty("Alignment", Resources.propDesignAlignment, typeof(TextAlignment), defaultLabel.Alignment, Resources.propDesignCatAppearance, Resources.propDesignDescAlignment));
            // BackColor uses a label-specific description resource, as do Visible and DataField
            // further down, instead of the shared section descriptions.
            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultLabel.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColorLabel));
            Add(new NamedPropGridProperty("CharacterSpacing", Resources.propDesignCharacterSpacing, typeof(float), defaultLabel.CharacterSpacing, Resources.propDesignCatAppearance, Resources.propDesignDescCharacterSpacing));
            // The default for Font is the shared label's own Font object, as that property returns
            // it.
            Add(new NamedPropGridProperty("Font", Resources.propDesignFont, typeof(Font), defaultLabel.Font, Resources.propDesignCatAppearance, Resources.propDesignDescFont));
            Add(new NamedPropGridProperty("ForeColor", Resources.propDesignForeColor, typeof(Color), defaultLabel.ForeColor, Resources.propDesignCatAppearance, Resources.propDesignDescForeColor));
            Add(new NamedPropGridProperty("LineSpacing", Resources.propDesignLineSpacing, typeof(float), defaultLabel.LineSpacing, Resources.propDesignCatAppearance, Resources.propDesignDescLineSpacing));
            Add(new NamedPropGridProperty("VerticalAlignment", Resources.propDesignVerticalAlignment, typeof(VerticalTextAlignment), defaultLabel.VerticalAlignment, Resources.propDesignCatAppearance, Resources.propDesignDescVerticalAlignment));
            Add(new NamedPropGridProperty("Angle", Resources.propDesignAngle, typeof(int), defaultLabel.Angle, Resources.propDesignCatBehavior, Resources.propDesignDescAngle));
            Add(new NamedPropGridProperty("MultiLine", Resources.propDesignMultiLine, typeof(bool), defaultLabel.MultiLine, Resources.propDesignCatBehavior, Resources.propDesignDescMultiLine));
            Add(new NamedPropGridProperty("RightToLeft", Resources.propDesignRightToLeft, typeof(bool), defaultLabel.RightToLeft, Resources.propDesignCatBehavior, Resources.propDesignDescRightToLeft));
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultLabel.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisibleLabel));
            Add(new NamedPropGridProperty("WordWrap", Resources.propDesignWordWrap, typeof(bool), defaultLabel.WordWrap, Resources.propDesignCatBehavior, Resources.propDesignDescWordWrap));

            // ClassName passes ReportClassNameConverterWrapper as its final argument, and
            // DataField passes ReportFieldNameConverterWrapper.
            Add(new NamedPropGridProperty("ClassName", Resources.propDesignClassName, typeof(String), defaultLabel.ClassName, Resources.propDesignCatData, Resources.propDesignDescClassName, typeof(ReportClassNameConverterWrapper)));
            Add(new NamedPropGridProperty("DataField", Resources.propDesignDataField, typeof(String), defaultLabel.DataField, Resources.propDesignCatData, Resources.propDesignDescDataFieldLabel, typeof(ReportFieldNameConverterWrapper)));
            Add(new NamedPropGridProperty("HyperLink", Resources.propDesignHyperLink, typeof(String), defaultLabel.HyperLink, Resources.propDesignCatData, Resources.propDesignDescHyperLink));
            Add(new NamedPropGridProperty("Text", Resources.propDesignText, typeof(String), defaultLabel.Text, Resources.propDesignCatData, Resources.propDesignDescText));

            // The default property is the Name entry's display-name resource, not the literal
            // "Name", and it is set just before that entry is added.
            this.DefaultPropertyName = Resources.propDesignName;
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(String), defaultLabel.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            // Location and Size are typed PointF and SizeF, and each passes its own converter
            // wrapper type as the final argument.
            Add(new NamedPropGridProperty("Location", Resources.propDesignLocation, typeof(PointF), defaultLabel.Location, Resources.propDesignCatLayout, Resources.propDesignDescLocation, typeof(PointFConverterWrapper)));
            Add(new NamedPropGridProperty("Size", Resources.propDesignSize, typeof(SizeF), defaultLabel.Size, Resources.propDesignCatLayout, Resources.propDesignDescSize, typeof(SizeFConverterWrapper)));
        }
    }
}
