/*
 * Exposes a report Detail section to the designer's property grid as a fixed list of named,
 * categorized entries. The constructor stores the section in both the base wrappedObject field and
 * a typed field, then builds the list at once by calling InitializeProperties. Each entry carries
 * a property name, a display name, a category and a description from resources, and the value
 * type. Its default value is read from one shared Detail built with no settings, so the grid's
 * defaults are whatever the library's constructor produces.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;
using System.Drawing.Design;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class DetailWrapper : NamedPropGridPropertiesBase
    {
        /// <summary>
        /// Section being edited; WrappedObject returns it, and the constructor sets it to the same
        /// object as the base wrappedObject.
        /// </summary>
        private Detail detail;
        /// <summary>
        /// A fresh Detail, created on the first InitializeProperties call of any DetailWrapper and
        /// then shared by all of them as the source of every entry's default value.
        /// </summary>
        private static Detail defaultDetail;

        public DetailWrapper(Detail detail)
        {
            this.wrappedObject = detail;
            this.detail = detail;
            InitializeProperties();
        }

        /// <summary>
        /// Browsable(false) keeps the wrapped section itself from appearing as a row in the
        /// property grid.
        /// </summary>
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return detail; }
        }

        protected override void InitializeProperties()
        {
            if (defaultDetail == null)
            {
                defaultDetail = new Detail();
            }

            // Starts from an empty list, so entries from an earlier call are not kept alongside
            // the ones added below.
            properties.Clear();

            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultDetail.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColor));
            Add(new NamedPropGridProperty("CanGrow", Resources.propDesignCanGrow, typeof(Boolean), defaultDetail.CanGrow, Resources.propDesignCatBehavior, Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Resources.propDesignCanShrink, typeof(Boolean), defaultDetail.CanShrink, Resources.propDesignCatBehavior, Resources.propDesignDescCanShrink));
            Add(new NamedPropGridProperty("ColumnDirection", Resources.propDesignColumnDirection, typeof(ColumnDirection), defaultDetail.ColumnDirection, Resources.propDesignCatBehavior, Resources.propDesignDescColumnDirection));
            Add(new NamedPropGridProperty("KeepTogether", Resources.propDesignKeepTogether, typeof(Boolean), defaultDetail.KeepTogether, Resources.propDesignCatBehavior, Resources.propDesignDescKeepTogether));
            // Type is the only entry in this list given the extra true argument.
            Add(new NamedPropGridProperty("Type", Resources.propDesignType, typeof(SectionType), defaultDetail.Type, Resources.propDesignCatBehavior, Resources.propDesignDescType, true));
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultDetail.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            Add(new NamedPropGridProperty("ColumnCount", Resources.propDesignColumnCount, typeof(int), defaultDetail.ColumnCount, Resources.propDesignCatData, Resources.propDesignDescColumnCount));
            Add(new NamedPropGridProperty("ColumnSpacing", Resources.propDesignColumnSpacing, typeof(float), defaultDetail.ColumnSpacing, Resources.propDesignCatData, Resources.propDesignDescColumnSpacing));
            Add(new NamedPropGridProperty("NewColumn", Resources.propDesignNewColumn, typeof(NewColumn), defaultDetail.NewColumn, Resources.propDesignCatData, Resources.propDesignDescNewColumn));
            Add(new NamedPropGridProperty("NewPage", Resources.propDesignNewPage, typeof(NewPage), defaultDetail.NewPage, Resources.propDesignCatData, Resources.propDesignDescNewPage));
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(String), defaultDetail.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            Add(new NamedPropGridProperty("Height", Resources.propDesignHeight, typeof(float), defaultDetail.Height, Resources.propDesignCatLayout, Resources.propDesignDescHeight));

        }
    }
}
