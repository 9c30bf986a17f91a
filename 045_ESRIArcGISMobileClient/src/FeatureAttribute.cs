using System;
using System.Windows;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Abstract data type for <see cref="FeaturePage"/> details.
    /// </summary>
    /// <remarks>
    /// Note that this class does not implement <see cref="INotifyPropertyChanged"/>, it is supported
    /// by the containing <see cref="Feature"/> object instead. When any feature attribute value
    /// changes, the containing featrue fires a <see cref="INotifyPropertyChanged.PropertyChanged"/>
    /// event with "Attributes" property. Feature attributes will be reloaded if that event is caught.
    /// This reloading will reevaluating all attribute catpions, domains etc incase anything
    /// in the underlying feature data has changed.
    /// </remarks>
    public abstract class FeatureAttribute : ObservableObject
    {
        #region Protected constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FeatureAttribute"/> class.
        /// </summary>
        /// <param name="feature">The owning <see cref="Feature"/> object.</param>
        /// <exception cref="System.ArgumentNullException">Parameter 'feature' cannot be null (Nothing in Visual Basic).</exception>
        protected FeatureAttribute(Feature feature)
        {
            // The owning feature is required and never changes, because Refresh and the caption
            // lookups read from it.
            if (feature == null)
                throw new ArgumentNullException("feature");

            _feature = feature;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Re-loads attribute data from the owning <see cref="Feature"/> object.
        /// </summary>
        /// <remarks>
        /// The framework calls this method automatically when required, you should never need to call it directly.
        /// <p />
        /// Some base <b>FeatureSource</b> implementation may not support this method.
        /// </remarks>
        public abstract void Refresh();

        /// <summary>
        /// Restores the original attribute value prior to any edits.
        /// </summary>
        public abstract void RestoreOriginalValue();

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the <see cref="Feature"/> object that owns this object.
        /// </summary>
        /// <remarks>
        /// This is a very useful property that can be used to access this feature attributes.
        /// </remarks>
        public Feature Feature
        {
            get
            {
                return _feature;
            }
        }

        private Feature _feature;

        /// <summary>
        /// Gets a value indicating whether the attribute can be viewed by the user.
        /// </summary>
        /// <remarks>
        /// The concept of viewability is an indicator that tells the framework whether a specific attribute
        /// should be displayed to the user. Implementers of custom feature attributes can determine the viewabiliy of the attribute.
        /// For example, a specific column may be an implementaion-only column which has no need
        /// to be displayed to the user. Implementers should assign false to this property in such cases to
        /// indicate that particular attribute is not viewable. Note that false value does not guarantee that
        /// the attribute will not be shown, because this depends on <see cref="Feature.CanViewAttributeCallback"/>
        /// whether its not null which will determine the final value.
        /// </remarks>
        public bool IsViewable
        {
            get
            {
                return _isViewable;
            }
            protected set
            {
                // Setters raise PropertyChanged even when the value is the same, so bound views
                // refresh on every assignment.
                _isViewable = value;
                OnPropertyChanged("IsViewable");
            }
        }

        private bool _isViewable;

        /// <summary>
        /// Gets a value indicating whether the attribute can be edited by the user.
        /// </summary>
        /// <remarks>
        /// The concept of editability is an indicator that tells the framework whether a specific attribute
        /// can be edited by the user. Implementers of custom feature attributes can determine the editability
        /// of the attribute. For example, a specific column may be calculated automatically by the data provider
        /// therefore it cannot be edited. Implementers should assign false to this property in such cases to
        /// indicate that particular attribute is not editable. Note that false value does not guarantee that
        /// the attribute cannot be edited, because this depends on <see cref="Feature.CanEditAttributeCallback"/>
        /// whether its not null which will determine the final value.
        /// </remarks>
        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }
            protected set
            {
                _isEditable = value;
                OnPropertyChanged("IsEditable");
            }
        }

        private bool _isEditable;

        /// <summary>
        /// Gets a value indicating whether this attribute is searchable as a string.
        /// </summary>
        /// <remarks>
        /// This value indicates whether this attribute can be searched with the <see cref="Feature.HasMatchingStringIgnoreCase"/> method.
        /// It does not indicate that the attribute value is a string, rather it indicates that the value can be pattern matched as a string,
        /// which may include an underlying data type of other than string depending on the implementation of a custom attribute.
        /// </remarks>
        public bool IsSearchable
        {
            get
            {
                return _isSearchable;
            }
            protected set
            {
                _isSearchable = value;
                OnPropertyChanged("IsSearchable");
            }
        }

        private bool _isSearchable;

        /// <summary>
        /// Gets the display caption to use when displaying the attribute name to the user.
        /// </summary>
        /// <remarks>
        /// This is used when displaying the attribute name to the user in view and property inspection modes. For editing purposes, use 
        /// the <see cref="EditCaption"/> property instead.
        /// </remarks>
        public string DisplayCaption
        {
            get
            {
                return _displayCaption;
            }
            protected set
            {
                _displayCaption = value;
                OnPropertyChanged("DisplayCaption");
            }
        }

        private string _displayCaption;

        /// <summary>
        /// Gets the caption to use when displaying the attribute name in an edit box.
        /// </summary>
        /// <remarks>
        /// This is used when displaying the attribute name in editing mode in an edit box. For other display modes use 
        /// the <see cref="DisplayCaption"/> property instead.
        /// </remarks>
        public string EditCaption
        {
            get
            {
                return _editCaption;
            }
            protected set
            {
                _editCaption = value;
                OnPropertyChanged("EditCaption");
            }
        }

        private string _editCaption;

        /// <summary>
        /// Gets or sets the feature attribute value.
        /// </summary>
        public virtual object Value
        {
            get
            {
                return _value;
            }
            // Setting Value always marks the attribute as modified, even when the new value equals
            // the old one. Constructors that only load data have to reset Modified afterwards.
            set
            {
                _value = value;
                OnPropertyChanged("Value");
                Modified = true;
            }
        }

        private object _value;

        /// <summary>
        /// Gets the display string which is the value of the attribute as a string.
        /// </summary>
        /// <remarks>
        /// This is the value of the attribute as a string. Typically this will be the post domain calculated value, that is you may
        /// get back a localized string from a range or codeded value.
        /// </remarks>
        public string DisplayString
        {
            get
            {
                return _displayString;
            }
            protected set
            {
                _displayString = value;
                OnPropertyChanged("DisplayString");
            }
        }

        private string _displayString;

        /// <summary>
        /// Gets or sets a value indicating whether the value of the attribute has been modified or not.
        /// </summary>
        /// <remarks>
        /// When this is set any any change notification such as <see cref="INotifyPropertyChanged.PropertyChanged"/>
        /// should fire with the "Modified" property name. 
        /// </remarks>
        public bool Modified
        {
            get
            {
                return _modified;
            }
            protected set
            {
                _modified = value;
                OnPropertyChanged("Modified");
            }
        }

        private bool _modified;

        /// <summary>
        /// Gets the error message if the current value of the field is invalid such as over the designated lenth, outside of a range and so on.
        /// </summary>
        /// <remarks>
        /// If this property returns a non-empty string, then the value of the field comprising this attribute is invalid in some way. For
        /// example it may exceed the maximum length, be outside a range, not conform to a coded domain and so on. You can later assign a
        /// new value to this attribute and verify whether it is valid with this property.
        /// </remarks>
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            protected set
            {
                _errorMessage = value;
                OnPropertyChanged("ErrorMessage");
            }
        }

        private string _errorMessage;

        #endregion
    }
}
