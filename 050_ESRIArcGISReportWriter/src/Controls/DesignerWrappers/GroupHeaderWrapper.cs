/*
 * Exposes a report GroupHeader to the designer's property grid as a fixed list of named,
 * categorized entries. The constructor stores the header in both the base wrappedObject and a
 * typed field, then builds the list straight away. Every default comes from one shared GroupHeader
 * built with no settings. Each entry carries a property name, a display name, a category and a
 * description from resources, and the value type. DataField also takes an extra type argument, and
 * Type takes an extra true argument.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DataDynamics.ActiveReports;

using ESRI.ArcGIS.ReportWriter.Properties;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    internal class GroupHeaderWrapper : NamedPropGridPropertiesBase
    {
        /// <summary>
        /// Header being edited; the constructor sets it and the base wrappedObject to the same
        /// object, and WrappedObject returns it.
        /// </summary>
        private GroupHeader groupHeader;
        /// <summary>
        /// Built on the first InitializeProperties call of any GroupHeaderWrapper and shared
        /// afterwards; it only supplies default values and is never edited.
        /// </summary>
        private static GroupHeader defaultHeader;




        public GroupHeaderWrapper(GroupHeader header)
        {
            this.wrappedObject = header;
            this.groupHeader = header;
            InitializeProperties();
        }

        /// <summary>
        /// Browsable(false) keeps the wrapped header from appearing as a grid row.
        /// </summary>
        [Browsable(false)]
        public override object WrappedObject
        {
            get { return groupHeader; }
        }

        protected override void InitializeProperties()
        {
            if (defaultHeader == null)
            {
                defaultHeader = new GroupHeader();
            }

            // Empties the list first so a second call does not leave the earlier entries in place.
            properties.Clear();

            Add(new NamedPropGridProperty("BackColor", Resources.propDesignBackColor, typeof(Color), defaultHeader.BackColor, Resources.propDesignCatAppearance, Resources.propDesignDescBackColor));
            Add(new NamedPropGridProperty("CanGrow", Resources.propDesignCanGrow, typeof(bool), defaultHeader.CanGrow, Resources.propDesignCatBehavior, Resources.propDesignDescCanGrow));
            Add(new NamedPropGridProperty("CanShrink", Resources.propDesignCanShrink, typeof(bool), defaultHeader.CanShrink, Resources.propDesignCatBehavior, Resources.propDesignDescCanShrink));
            Add(new NamedPropGridProperty("ColumnGroupKeepTogether", Resources.propDesignColumnGroupKeepTogether, typeof(bool), defaultHeader.ColumnGroupKeepTogether, Resources.propDesignCatBehavior, Resources.propDesignDescColumnGroupKeepTogether));
            Add(new NamedPropGridProperty("ColumnLayout", Resources.propDesignColumnLayout, typeof(bool), defaultHeader.ColumnLayout, Resources.propDesignCatBehavior, Resources.propDesignDescColumnLayout));
            // Unlike the bool KeepTogether and ColumnGroupKeepTogether entries, this one is typed
            // as the GroupKeepTogether enum.
            Add(new NamedPropGridProperty("GroupKeepTogether", Resources.propDesignGroupKeepTogether, typeof(GroupKeepTogether), defaultHeader.GroupKeepTogether, Resources.propDesignCatBehavior, Resources.propDesignDescGroupKeepTogether));
            Add(new NamedPropGridProperty("KeepTogether", Resources.propDesignKeepTogether, typeof(bool), defaultHeader.KeepTogether, Resources.propDesignCatBehavior, Resources.propDesignDescKeepTogether));
            Add(new NamedPropGridProperty("RepeatStyle", Resources.propDesignRepeatStyle, typeof(RepeatStyle), defaultHeader.RepeatStyle, Resources.propDesignCatBehavior, Resources.propDesignDescRepeatStyle));
            // Type is the only entry in this list given the extra true argument.
            Add(new NamedPropGridProperty("Type", Resources.propDesignType, typeof(SectionType), defaultHeader.Type, Resources.propDesignCatBehavior, Resources.propDesignDescType, true));
            Add(new NamedPropGridProperty("UnderlayNext", Resources.propDesignUnderlayNext, typeof(bool), defaultHeader.UnderlayNext, Resources.propDesignCatBehavior, Resources.propDesignDescUnderlayNext));
            Add(new NamedPropGridProperty("Visible", Resources.propDesignVisible, typeof(bool), defaultHeader.Visible, Resources.propDesignCatBehavior, Resources.propDesignDescVisible));
            // DataField is the only entry in this file that passes a type,
            // ReportFieldNameConverterWrapper, as its final argument.
            Add(new NamedPropGridProperty("DataField", Resources.propDesignDataField, typeof(String), defaultHeader.DataField, Resources.propDesignCatData, Resources.propDesignDescDataField, typeof(ReportFieldNameConverterWrapper)));
            Add(new NamedPropGridProperty("NewColumn", Resources.propDesignNewColumn, typeof(NewColumn), defaultHeader.NewColumn, Resources.propDesignCatData, Resources.propDesignDescNewColumn));
            Add(new NamedPropGridProperty("NewPage", Resources.propDesignNewPage, typeof(NewPage), defaultHeader.NewPage, Resources.propDesignCatData, Resources.propDesignDescNewPage));
            Add(new NamedPropGridProperty("Name", Resources.propDesignName, typeof(String), defaultHeader.Name, Resources.propDesignCatDesign, Resources.propDesignDescName));
            Add(new NamedPropGridProperty("Height", Resources.propDesignHeight, typeof(float), defaultHeader.Height, Resources.propDesignCatLayout, Resources.propDesignDescHeight));
        }
    }
}
