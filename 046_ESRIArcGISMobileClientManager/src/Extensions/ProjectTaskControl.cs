/*
 * Holds the state that every task page shares and gives neutral defaults for the rest. The
 * project's feature types live in a dependency property, so bindings can set them; each
 * replacement calls OnProjectDataSourceChanged with the old value. IsSelected and IsDirty raise
 * PropertyChanged only when their value actually changes, and opening a project clears the dirty
 * flag. By default the page stores nothing: ReadXml skips its element, WriteXml and the JSON
 * methods do nothing, and Validate reports no messages.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml;
using System.Xml.Schema;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Base of the task pages of a project: it carries what every task shares (name, icon, the
    /// project's feature types, selection and dirty state) and hands the rest to the task.
    /// </summary>
    public abstract class ProjectTaskControl : UserControl, IProjectTask
    {
        /// <summary>
        /// The change callback runs on every new value, including the first assignment from null,
        /// and routes it into OnProjectDataSourceChanged.
        /// </summary>
        public static readonly DependencyProperty FeatureInfoTypeDictionaryProperty = DependencyProperty.Register("FeatureInfoTypeDictionary", typeof(FeatureInfoTypeDictionary), typeof(ProjectTaskControl), new FrameworkPropertyMetadata(null, OnFeatureInfoTypeDictionaryChanged));

        private bool _isSelected;
        private bool _isDirty;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual string DisplayName { get; set; }

        public virtual string Description { get; set; }

        public virtual string AssemblyQualifiedName
        {
            get { return GetType().AssemblyQualifiedName; }
        }

        public virtual string AssemblyFileName
        {
            // GetType() is the subclass's type, so this names the extension's own assembly file
            // rather than the assembly of this base class.
            get { return Path.GetFileName(GetType().Assembly.Location); }
        }

        public virtual ImageSource Icon
        {
            get { return null; }
        }

        public FeatureInfoTypeDictionary FeatureInfoTypeDictionary
        {
            get { return (FeatureInfoTypeDictionary)GetValue(FeatureInfoTypeDictionaryProperty); }
            set { SetValue(FeatureInfoTypeDictionaryProperty, value); }
        }

        public virtual bool IsVisible
        {
            get { return true; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The equality test keeps a binding that sets the same value again from raising a
                // needless PropertyChanged.
                if (_isSelected == value)
                    return;
                _isSelected = value;
                RaisepropertyChangedEvent("IsSelected");
            }
        }

        /// <summary>
        /// Whether the task was changed since the project was opened or saved.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isDirty == value)
                    return;
                _isDirty = value;
                RaisepropertyChangedEvent("IsDirty");
            }
        }

        public virtual void OnAdded()
        {
        }

        public virtual void OnRemoved()
        {
        }

        public virtual void OnProjectOpened(EditStatus status)
        {
            // Opening marks the task clean, so an override that skips the base call keeps whatever
            // dirty flag was set before.
            IsDirty = false;
        }

        public virtual void OnProjectClosed(EditStatus status)
        {
        }

        /// <summary>
        /// Checks the task against the project's feature sources; an empty list when all is well.
        /// </summary>
        public virtual IList<ValidationMessage> Validate(IList<FeatureSourceModel> featureSourceModels)
        {
            // A new list is returned on each call, so callers may add their own messages to it.
            return new List<ValidationMessage>();
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // Skip consumes the element together with its children, so a task that stores nothing
            // leaves the reader at the next sibling.
            reader.Skip();
        }

        public virtual void WriteXml(XmlWriter writer)
        {
        }

        public virtual void ReadJson(IDictionary<string, object> readData)
        {
        }

        public virtual void WriteJson(IDictionary<string, object> writeData)
        {
        }

        /// <summary>
        /// Called when the project's feature types were replaced.
        /// </summary>
        protected virtual void OnProjectDataSourceChanged(FeatureInfoTypeDictionary oldValue)
        {
        }

        protected void RaisepropertyChangedEvent(string propertyName)
        {
            // The handler is copied to a local first, so a handler removed between the null test
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// e.OldValue is null on the first assignment, and overrides receive it as such.
        /// </summary>
        private static void OnFeatureInfoTypeDictionaryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ProjectTaskControl)d).OnProjectDataSourceChanged((FeatureInfoTypeDictionary)e.OldValue);
        }
    }
}
