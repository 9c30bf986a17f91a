using System.ComponentModel;
using System.Windows;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Base of the capability pages of a project (general, fields, identity, logging): a task page
    /// that edits the feature source chosen in the table of contents.
    /// </summary>
    public abstract class ProjectExtensionControl : ProjectTaskControl, IProjectExtension
    {
        public static readonly DependencyProperty FeatureSourceModelProperty = DependencyProperty.Register("FeatureSourceModel", typeof(FeatureSourceModel), typeof(ProjectExtensionControl), new FrameworkPropertyMetadata(null, OnFeatureSourceModelPropertyChanged));

        public string ProjectName { get; set; }

        public FeatureSourceModel FeatureSourceModel
        {
            get { return (FeatureSourceModel)GetValue(FeatureSourceModelProperty); }
            set { SetValue(FeatureSourceModelProperty, value); }
        }

        public virtual bool CanExtendFeatureSourceProperties
        {
            get { return false; }
        }

        public virtual bool CanRemove
        {
            get { return true; }
        }

        /// <summary>
        /// Called when another feature source was chosen.
        /// </summary>
        protected virtual void OnFeatureSourceModelChanged(FeatureSourceModel oldValue)
        {
        }

        /// <summary>
        /// Called when the chosen feature source's operation (collect, read only, ...) changed.
        /// </summary>
        protected virtual void OnFeatureSourceTypeChanged()
        {
        }

        private void OnFeatureSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "OperationId")
                OnFeatureSourceTypeChanged();
        }

        private static void OnFeatureSourceModelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ProjectExtensionControl control = (ProjectExtensionControl)d;
            FeatureSourceModel oldValue = e.OldValue as FeatureSourceModel;
            FeatureSourceModel newValue = e.NewValue as FeatureSourceModel;
            if (oldValue != null)
                oldValue.PropertyChanged -= control.OnFeatureSourcePropertyChanged;
            if (newValue != null)
                newValue.PropertyChanged += control.OnFeatureSourcePropertyChanged;
            control.OnFeatureSourceModelChanged(oldValue);
        }
    }
}
