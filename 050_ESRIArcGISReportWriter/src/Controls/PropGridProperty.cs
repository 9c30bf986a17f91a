/*
 * Describes one dynamic property for a property grid: its name, type, default value and optional
 * component-model attributes. Every constructor chains to the full one, which creates a Category,
 * Description, Editor, TypeConverter or ReadOnly attribute only when that argument is given.
 * Attributes gathers whichever are present, plus CustomAttributes, into the array that
 * PropGridPropertyDescriptor passes to its base when it is built. The descriptor also reads Name,
 * Type, DefaultValue and IsReadyOnly from the same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    [ComVisible(false)]
    public class PropGridProperty
    {
        private string name;
        private Type type;
        private CategoryAttribute category;
        private DescriptionAttribute description;
        private EditorAttribute editor;
        private TypeConverterAttribute typeConverter;
        private ReadOnlyAttribute readyOnly;
        private Attribute[] customAttributes;
        private object defaultValue;

        public PropGridProperty(string name, Type type, object defaultValue, string categoryName, string description, Type converterType, Type editorType, bool isReadOnly)
        {
            this.name = name;
            this.type = type;
            this.defaultValue = defaultValue;

            // Null and empty strings both leave the attribute null, so Attributes omits it.
            if (categoryName != null && categoryName != "")
                this.category = new CategoryAttribute(categoryName);

            if (description != null && description != "")
                this.description = new DescriptionAttribute(description);

            // UITypeEditor is given as the editor base type, so the grid uses editorType to edit
            // this property's value.
            if (editorType != null)
                this.editor = new EditorAttribute(editorType, typeof(UITypeEditor));

            if (converterType != null)
                this.typeConverter = new TypeConverterAttribute(converterType);

            // A false flag leaves readyOnly null rather than storing a "No" attribute; IsReadyOnly
            // reads null as not read-only.
            if (isReadOnly)
                this.readyOnly = new ReadOnlyAttribute(isReadOnly);
        }

        /// <summary>
        /// Convenience overloads, each filling the unnamed parts with null or false. The (name,
        /// type, string) and (name, type, object) overloads differ only by static type, so a string
        /// literal as the third argument picks the category overload.
        /// </summary>
        public PropGridProperty(string name, Type type) : this(name, type, null, null, null, null, null, false) { }
        public PropGridProperty(string name, Type type, bool isReadOnly) : this(name, type, null, null, null, null, null, isReadOnly) { }
        public PropGridProperty(string name, Type type, string category) : this(name, type, null, category, null, null, null, false) { }
        public PropGridProperty(string name, Type type, object defaultValue) : this(name, type, defaultValue, null, null, null, null, false) { }
        public PropGridProperty(string name, Type type, object defaultValue, bool isReadOnly) : this(name, type, defaultValue, null, null, null, null, isReadOnly) { }
        public PropGridProperty(string name, Type type, object defaultValue, Type converterType) : this(name, type, defaultValue, null, null, converterType, null, false) { }
        public PropGridProperty(string name, Type type, object defaultValue, string category) : this(name, type, defaultValue, category, null, null, null, false) { }
        public PropGridProperty(string name, Type type, object defaultValue, string category, Type converterType) : this(name, type, defaultValue, category, null, converterType, null, false) { }
        public PropGridProperty(string name, Type type, object defaultValue, string category, string description) : this(name, type, defaultValue, category, description, null, null, false) { }
        public PropGridProperty(string name, Type type, object defaultValue, string categoryName, string description, bool isReadOnly) : this(name, type, defaultValue, categoryName, description, null, null, isReadOnly) { }
        public PropGridProperty(string name, Type type, object defaultValue, string category, string description, Type converterType) : this(name, type, defaultValue, category, description, converterType, null, false) { }

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public CategoryAttribute Category
        {
            get { return this.category; }
            set { this.category = value; }
        }

        public DescriptionAttribute Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        public Type Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public EditorAttribute Editor
        {
            get { return this.editor; }
            set { this.editor = value; }
        }

        public TypeConverterAttribute TypeConverter
        {
            get { return this.typeConverter; }
            set { this.typeConverter = value; }
        }

        public ReadOnlyAttribute ReadyOnly
        {
            get { return this.readyOnly; }
            set { this.readyOnly = value; }
        }

        /// <summary>
        /// Unlike the constructor, the setter always stores an attribute, so setting false makes
        /// Attributes include ReadOnlyAttribute.No.
        /// </summary>
        public bool IsReadyOnly
        {
            get { return this.readyOnly != null && this.readyOnly.IsReadOnly; }
            set { this.readyOnly = (value == true) ? ReadOnlyAttribute.Yes : ReadOnlyAttribute.No; }
        }

        public Attribute[] CustomAttributes
        {
            get { return this.customAttributes; }
            set { this.customAttributes = value; }
        }

        /// <summary>
        /// Builds a new array on each read, in a fixed order: category, description, editor,
        /// converter, read-only, then custom attributes. It is read once when a descriptor is
        /// built, so later changes here do not reach an existing descriptor's attribute list.
        /// </summary>
        public Attribute[] Attributes
        {
            get
            {
                List<Attribute> attrs = new List<Attribute>();

                if (this.category != null) attrs.Add(this.category);
                if (this.description != null) attrs.Add(this.description);
                if (this.editor != null) attrs.Add(this.editor);
                if (this.typeConverter != null) attrs.Add(this.typeConverter);
                if (this.readyOnly != null) attrs.Add(this.readyOnly);
                // Custom attributes are appended last and are not checked against the ones above,
                // so an attribute type may appear twice.
                if (this.customAttributes != null) attrs.AddRange(this.customAttributes);

                return attrs.ToArray();
            }
        }

        public object DefaultValue
        {
            get { return this.defaultValue; }
            set { this.defaultValue = value; }
        }
    }
}
