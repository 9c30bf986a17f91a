/*
 * Adds no behavior of its own: every constructor forwards its arguments unchanged to
 * DesignerGridProperty. The first argument, propName, is the wrapped object's member that is read
 * and written, and name is the display name the grid lists it under. The overloads let a caller
 * pass only the pieces it needs.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    /// <summary>
    /// A grid property shown under a display name that reads and writes the member of the wrapped
    /// object named by PropertyName.
    /// </summary>
    [ComVisible(false)]
    internal class NamedPropGridProperty : DesignerGridProperty
    {
        /// <summary>
        /// The full form. The report style wrapper's section entries use it to pass
        /// ExpandableObjectConverter, a null editor and read-only true.
        /// </summary>
        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, string categoryName, string description, Type converterType, Type editorType, bool isReadOnly)
            : base(propName, name, type, defaultValue, categoryName, description, converterType, editorType, isReadOnly) { }

        public NamedPropGridProperty(string propName, string name, Type type)
            : base(propName, name, type) { }

        public NamedPropGridProperty(string propName, string name, Type type, bool isReadOnly)
            : base(propName, name, type, isReadOnly) { }

        public NamedPropGridProperty(string propName, string name, Type type, string category)
            : base(propName, name, type, category) { }

        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue)
            : base(propName, name, type, defaultValue) { }

        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, bool isReadOnly)
            : base(propName, name, type, defaultValue, isReadOnly) { }

        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, Type converterType)
            : base(propName, name, type, defaultValue, converterType) { }

        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, string category)
            : base(propName, name, type, defaultValue, category) { }

        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, string category, Type converterType)
            : base(propName, name, type, defaultValue, category, converterType) { }

        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, string category, string description)
            : base(propName, name, type, defaultValue, category, description) { }

        /// <summary>
        /// The style wrappers reach this overload by passing null for the default, category and
        /// description. Because the last argument is a bool, only read-only ends up set.
        /// </summary>
        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, string categoryName, string description, bool isReadOnly)
            : base(propName, name, type, defaultValue, categoryName, description, isReadOnly) { }

        /// <summary>
        /// The text box wrapper's DataField entry uses this overload to attach a converter. Here
        /// the last argument is a Type, not a bool.
        /// </summary>
        public NamedPropGridProperty(string propName, string name, Type type, object defaultValue, string category, string description, Type converterType)
            : base(propName, name, type, defaultValue, category, description, converterType) { }
    }
}
