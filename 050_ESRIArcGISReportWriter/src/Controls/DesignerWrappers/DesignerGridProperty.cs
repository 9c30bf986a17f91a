using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls.DesignerWrappers
{
    /// <summary>
    /// Special <see cref="PropGridProperty"/>that tracks an underlying property of an object
    /// in the Report Designer.
    /// </summary>
    [ComVisible(false)]
    public class DesignerGridProperty : PropGridProperty
    {
        #region Private Members
        private string propName;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="categoryName">The category used to group this property when the grid is 
        /// showing categorized view. Set this to null for uncategorized property.</param>
        /// <param name="description">The information displayed in the description area when a 
        /// property is selected.</param>
        /// <param name="converterType">The type converter type for the property. Use null for no converter.</param>
        /// <param name="editorType">The UI type editor type for the property. Use null for no UI editor.</param>
        /// <param name="isReadOnly">Whether a property is read only or not.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, string categoryName, string description, 
            Type converterType, Type editorType, bool isReadOnly) : 
            base(name, type, defaultValue, categoryName, description, 
            converterType, editorType, isReadOnly)
        {
            // This name is looked up by reflection on the target object, so it must match a public
            // property on that object's runtime type.
            this.propName = propName;
        }
        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        public DesignerGridProperty(string propName, string name, Type type) : 
            this(propName, name, type, null, null, null, null, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="isReadOnly">Whether a property is read only or not.</param>
        public DesignerGridProperty(string propName, string name, Type type, bool isReadOnly) : 
            this(propName, name, type, null, null, null, null, null, isReadOnly) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="category">Property category for grouping. Use null for uncategorized property.</param>
        public DesignerGridProperty(string propName, string name, Type type, string category) : 
            this(propName, name, type, null, category, null, null, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue) : 
            this(propName, name, type, defaultValue, null, null, null, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="isReadOnly">Whether a property is read only or not.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, bool isReadOnly) : 
            this(propName, name, type, defaultValue, null, null, null, null, isReadOnly) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="converterType">The type converter type for the property. Use null for no converter.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, Type converterType) : 
            this(propName, name, type, defaultValue, null, null, converterType, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="category">Property category for grouping. Use null for uncategorized property.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, string category) : 
            this(propName, name, type, defaultValue, category, null, null, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="category">Property category for grouping. Use null for uncategorized property.</param>
        /// <param name="converterType">The type converter type for the property. Use null for no converter.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, string category, Type converterType) : 
            this(propName, name, type, defaultValue, category, null, converterType, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="category">Property category for grouping. Use null for uncategorized property.</param>
        /// <param name="description">The information displayed in the description area when a 
        /// property is selected.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, string category, string description) : 
            this(propName, name, type, defaultValue, category, description, null, null, false) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="categoryName">The category used to group this property when the grid is 
        /// showing categorized view. Set this to null for uncategorized property.</param>
        /// <param name="description">The information displayed in the description area when a 
        /// property is selected.</param>
        /// <param name="isReadOnly">Whether a property is read only or not.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, string categoryName, string description, bool isReadOnly) : 
            this(propName, name, type, defaultValue, categoryName, description, null, null, isReadOnly) { }

        /// <summary>
        /// Initializes a new instance of <see cref="DesignerGridProperty"/> class.
        /// </summary>
        /// <param name="propName">The name of the underlying object's property.</param>
        /// <param name="name">The propery name displayed to the user.</param>
        /// <param name="type">The type of the value this property holds.</param>
        /// <param name="defaultValue">The default value of this property if no initial value is given.</param>
        /// <param name="category">Property category for grouping. Use null for uncategorized property.</param>
        /// <param name="description">The information displayed in the description area when a 
        /// property is selected.</param>
        /// <param name="converterType">The type converter type for the property. Use null for no converter.</param>
        public DesignerGridProperty(string propName, string name, Type type, 
            object defaultValue, string category, string description, Type converterType) : 
            this(propName, name, type, defaultValue, category, description, converterType, null, false) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the underlying object's property name
        /// </summary>
        public string PropertyName
        {
            // Changing the name makes later GetValue and SetValue calls go to a different property
            // of the target.
            get { return propName; }
            set { propName = value; }
        } 
        #endregion
        #region Public Methods
        /// <summary>
        /// Gets the value of the underlying object's property
        /// </summary>
        /// <param name="sourceObj">The object to update</param>
        /// <returns>Current value</returns>
        public object GetValue(object sourceObj)
        {
            // A null target gives null rather than an error, which looks the same as a property
            // whose value is null.
            if (sourceObj != null)
            {
                // GetProperty returns null when no public property has this name, and the next
                // line then throws NullReferenceException.
                PropertyInfo p = sourceObj.GetType().GetProperty(propName);
                // Reads from the object's runtime type, so the same DesignerGridProperty works on
                // any object that has a property with this name.
                return p.GetValue(sourceObj, null);
            }
            return null;
        }

        /// <summary>
        /// Sets the value of the underlying object's property
        /// </summary>
        /// <param name="sourceObj">The object to update</param>
        /// <param name="value">New value</param>
        public bool SetValue(ref object sourceObj, object value)
        {
            // Returns false only for a null target; every other failure throws instead of
            // returning false.
            if (sourceObj == null) return false;

            PropertyInfo p = sourceObj.GetType().GetProperty(propName);
            // A value whose type does not match the property type throws ArgumentException from
            // reflection.
            p.SetValue(sourceObj, value, null);

            return true;
        }

        #endregion
    }
}
