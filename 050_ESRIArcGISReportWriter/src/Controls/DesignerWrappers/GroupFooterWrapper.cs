/*
 * Exposes a report GroupFooter to the designer's property grid as a fixed list of named,
 * categorized entries. The constructor stores the footer in both the base and typed fields and
 * builds the list immediately. Every default value comes from one shared GroupFooter built with no
 * settings, so the grid reflects the library's constructor defaults. Each entry pairs a property
 * name with a display name, a category and a description from resources, and the value type.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class GroupFooterWrapper : NamedPropGridPropertiesBase
    {
        /// <summary>
        /// Footer being edited; it is the same object as the base wrappedObject and is what
        /// WrappedObject returns.
        /// </summary>
        private GroupFooter groupFooter;
        /// <summary>
        /// Created on the first InitializeProperties call by any GroupFooterWrapper and reused
        /// afterwards only as a source of default values.
        /// </summary>
        private static GroupFooter defaultFooter;

        public GroupFooterWrapper(GroupFooter footer)
        {
            this.wrappedObject = footer;
            this.groupFooter = footer;
            InitializeProperties();
        }

        /// <summary>
        /// Hidden from the grid so the footer object itself is not listed as a property.
        /// </summary>
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return groupFooter; }
        }

        protected override void InitializeProperties()
        {
            if (defaultFooter == null)
            {
                defaultFooter = new GroupFooter();
            }

            // Clearing first means a repeated call rebuilds the list instead of keeping the
            // earlier entries as well.
            properties.Clear();
            // Categories come only from the resource passed. Behavior entries run alphabetically,
            // Name sits under Design and Height under Layout.
            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultFooter.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColor));
            Add(new NamedPropGridProperty("CanGrow", Resources.propDesignCanGrow, typeof(bool), defaultFooter.CanGrow, Resources.propDesignCatBehavior, Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Resources.propDesignCanShrink, typeof(bool), defaultFooter.CanShrink, Resources.propDesignCatBehavior, Resources.propDesignDescCanShrink));
            Add(new NamedPropGridProperty("ColumnLayout", Resources.propDesignColumnLayout, typeof(bool), defaultFooter.ColumnLayout, Resources.propDesignCatBehavior, Resources.propDesignDescColumnLayout));
            Add(new NamedPropGridProperty("KeepTogether", Resources.propDesignKeepTogether, typeof(bool), defaultFooter.KeepTogether, Resources.propDesignCatBehavior, Resources.propDesignDescKeepTogether));
            Add(new NamedPropGridProperty("NewColumn", Resources.propDesignNewColumn, typeof(NewColumn), defaultFooter.NewColumn, Resources.propDesignCatBehavior, Resources.propDesignDescNewColumn));
            Add(new NamedPropGridProperty("NewPage", Resources.propDesignNewPage, typeof(NewPage), defaultFooter.NewPage, Resources.propDesignCatBehavior, Resources.propDesignDescNewPage));
            Add(new NamedPropGridProperty("PrintAtBottom", Resources.propDesignPrintAtBottom, typeof(bool), defaultFooter.PrintAtBottom, Resources.propDesignCatBehavior, Resources.propDesignDescRepeatStyle));
            // Type is the only entry here given the extra true argument.
            Add(new NamedPropGridProperty("Type", Resources.propDesignType, typeof(SectionType), defaultFooter.Type, Resources.propDesignCatBehavior, Resources.propDesignDescType, true));
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultFooter.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(String), defaultFooter.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            Add(new NamedPropGridProperty("Height", Resources.propDesignHeight, typeof(float), defaultFooter.Height, Resources.propDesignCatLayout, Resources.propDesignDescHeight));
        }
    }
}
