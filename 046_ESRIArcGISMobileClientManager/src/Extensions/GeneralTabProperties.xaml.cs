using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Controls;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using ESRI.ArcGIS.Mobile.Client;
using System.Collections.Specialized;
namespace ESRI.ArcGIS.Mobile.ClientManager.Extensions
{
    /// <summary>
    /// Control the display and manage the settings for <b>FeatureSource</b> properties on the <see cref="GeneralTabProperties"/>. The <b>FeatureSource</b> properties are located under 
    /// General Tab Properties accessed through <see cref="PropertiesPane"/>.
    /// </summary> 
    /// <since>10.1</since>
    /// <sharpHelpCodeDomain>NONE</sharpHelpCodeDomain>
    public partial class GeneralTabProperties : ProjectExtensionControl
    {

        
        /// <summary>
        /// Constructor
        /// </summary>
        public GeneralTabProperties()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The display name for feature source property's tab available in <see cref="PropertiesPane"/>
        /// </summary>

        /// <since>10.1</since>
        public override string DisplayName
        {
            get
            {
                return ESRI.ArcGIS.Mobile.ClientManager.Properties.Resources.GeneralTabProperties_DisplayName;
            }
            set
            {
            }
        }
        /// <summary>
        /// Specifies whether to provide feature source properties that are used to override map properties. 
        /// For example, "tiling scheme" and "background color".
        /// </summary>
        /// <value>
        /// A value of <b>true</b> if map properties can be overridden by the feature source properties otherwise, a value of <b>false</b>
        /// </value>
        /// <since>10.1.1</since>
        public override bool CanExtendFeatureSourceProperties
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Specifies the image source of the category. The figure below shows the icons for common categories.
        /// </summary>
        /// <remarks>
        /// <img class="OTRInline" src="property-categories.png"/>
        /// </remarks>
        /// <value>
        /// A object of type <see cref="ImageSource"/>.
        /// </value>
        /// <since>10.1</since>
        public override ImageSource Icon
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Specifies whether the page can be removed from the container.
        /// </summary>
        /// 
        /// <value>
        /// A value of <b>true</b> if page can be removed from the container otherwise <b>false</b>.
        /// </value>
        /// <since>10.1</since>
        public override bool CanRemove
        {
            get
            {
                return false;
            }
        }

        #region Property Events
        /// <summary>
        /// Handles the <b>FeatureSourceModel</b> property of the view control changed.
        /// </summary>
        /// <param name="oldValue">
        /// An <see cref="MapLayerModel"/> to be replaced with changed <b>FeatureSourceModel</b>.
        /// </param>
        /// <when>
        /// Called when the < b>FeatureSourceModel</b> property of view is being changed.
        /// </when>
        ///  <returns>
        ///  <b>void</b>.
        /// </returns>
        protected override void OnFeatureSourceModelChanged(Models.MapLayerModels.FeatureSourceModel oldValue)
        {
            if (oldValue != null)
            {
                oldValue.AvailableOperations.CollectionChanged -= new NotifyCollectionChangedEventHandler(OnAvailableOperationsChanged);
            }
            // Refreshes the panel layout for the new model before the control is shown.
            // SetTabOptions returns early when the model is null, so the panels keep their last
            // layout and the control's visibility is left unchanged.
            this.SetTabOptions();
            if (FeatureSourceModel != null)
            {
                // Shown only when a model is present. OnAvailableOperationsChanged may collapse
                // the control again later, when the operations collection changes.
                this.Visibility = Visibility.Visible;
            }
        }
        #endregion
     
        #region Events
        /// <summary>
        /// Handles Selection change event of Collect, Appear, Track and Share. Resets the UI so only the appropriate properties are visible/enabled.
        /// </summary>
        /// <param name="sender">
        /// An <see cref="Object"/>.
        /// </param>
        /// <param name="e">
        /// An <see cref="SelectionChangedEventArgs"/>.
        /// </param>
        /// <when>
        /// Called when the <b>Selection Changed</b> event is invoked on <see cref="lstOperation"/>.
        /// </when>
        /// <returns>
        ///  <b>void</b>.
        /// </returns>
        private void lstOperation_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any change of the selected operation recomputes which option panels are visible.
            this.SetTabOptions();
        }

        /// <summary>
        /// Sets tab options.
        /// </summary>
        private void SetTabOptions()
        {
            // With no model there is nothing to lay out, so every panel keeps its previous
            // visibility.
            if (FeatureSourceModel == null)
            {
                return;
            }
            // Subscribes to the current model's operations so the whole control can collapse or
            // reappear when they change. The matching unsubscribe runs in
            // OnFeatureSourceModelChanged for the model being replaced.
            FeatureSourceModel.AvailableOperations.CollectionChanged += new NotifyCollectionChangedEventHandler(OnAvailableOperationsChanged);
            // These two defaults come from what the layer supports. The operation branches below
            // may still hide them: tracking, logging and any unlisted operation collapse both
            // panels.
            stkpanelAttachments.Visibility = FeatureSourceModel.HasAttachments ? Visibility.Visible : Visibility.Collapsed;
            stkpanelDownload.Visibility = FeatureSourceModel.HasMobileService ? Visibility.Visible : Visibility.Collapsed;
            // Searchable starts visible. Each branch then decides whether it stays visible for its
            // operation.
            stkpanelSearchable.Visibility = Visibility.Visible;
            // Collect is the editing case. Add, edit and delete are shown along with the editable
            // note, and searching is hidden.
            if (FeatureSourceModel.OperationId == FeatureSourceOperationIds.Collect)
            {
                stkpanelSearchable.Visibility = System.Windows.Visibility.Collapsed;
                readOnlyText.Visibility = System.Windows.Visibility.Collapsed;
                stkAllowDelete.Visibility = stkAllowEdit.Visibility = stkAllowNew.Visibility = editableText.Visibility  = System.Windows.Visibility.Visible;
            }
            else if (this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.ReadOnly)
            {
                readOnlyText.Visibility = System.Windows.Visibility.Visible;
                stkAllowDelete.Visibility = stkAllowEdit.Visibility = stkAllowNew.Visibility = editableText.Visibility =  System.Windows.Visibility.Collapsed;
            }
            else if (this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Tracking || this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Logging)
            {
                stkAllowDelete.Visibility = stkAllowEdit.Visibility = stkAllowNew.Visibility = stkpanelAttachments.Visibility = System.Windows.Visibility.Collapsed;
                stkpanelDownload.Visibility = System.Windows.Visibility.Collapsed;
                stkpanelSearchable.Visibility = this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.Tracking ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                stkAllowDelete.Visibility = stkAllowEdit.Visibility = stkAllowNew.Visibility = stkpanelAttachments.Visibility = System.Windows.Visibility.Collapsed;
                stkpanelDownload.Visibility = System.Windows.Visibility.Collapsed;
                stkpanelSearchable.Visibility = System.Windows.Visibility.Collapsed;
            }
            // The section title is shown only when at least one of attachments, download or
            // searchable is visible. For example, Logging collapses all three, so the title is
            // hidden too.
            grdTitle.Visibility = this.stkpanelAttachments.Visibility == Visibility.Visible || this.stkpanelDownload.Visibility == Visibility.Visible || this.stkpanelSearchable.Visibility == Visibility.Visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Occurs when a operation changed.
        /// </summary>
        /// <param name="sender">
        /// A <b>sender</b> object.
        /// </param>
        /// <param name="e">
        /// A <b>e</b> object.
        /// </param>
        /// <when>
        /// Called when a operation changed. 
        /// </when>
        private void OnAvailableOperationsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // With no model, the control is always made visible.
            if (this.FeatureSourceModel != null)
            {                
                if (this.FeatureSourceModel.OperationId != FeatureSourceOperationIds.Collect || this.FeatureSourceModel.OperationId != FeatureSourceOperationIds.ReadOnly || this.FeatureSourceModel.OperationId != FeatureSourceOperationIds.Logging || this.FeatureSourceModel.OperationId != FeatureSourceOperationIds.Tracking || this.FeatureSourceModel.OperationId != FeatureSourceOperationIds.Disabled )
                {
                    // When the model offers at most one operation, there is no choice to make, so
                    // the whole control collapses. A count of zero collapses it as well.
                    if (this.FeatureSourceModel.AvailableOperations.Count <= 1)
                    {
                        this.Visibility = System.Windows.Visibility.Collapsed;
                        return;
                    }
                }
            }
            this.Visibility = System.Windows.Visibility.Visible;
        }
        /// <summary>
        /// Handles Checked event for the Searchable Checkbox.
        /// </summary>
        /// <param name="sender">
        /// An <see cref="Object"/>.
        /// </param>
        /// <param name="e">
        /// An <see cref="RoutedEventArgs"/>.
        /// </param>
        /// <when>
        /// Called when the <b>Checkbox </b> is checked.
        /// </when> 
        /// <returns>
        /// A <b>void</b>.
        /// </returns>
        private void chkSearchable_Checked(object sender, RoutedEventArgs e)
        {
            //If searchable we enable viewing/searching attachments for the appropriate feature source operations.
            if (this.FeatureSourceModel == null)
            {
                return;
            }
            // Only ReadOnly layers tie attachments to searching. For every other operation this
            // handler changes nothing.
            if (this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.ReadOnly)
            {
                // Attachments are allowed only when the layer actually has them. Checking
                // Searchable on a layer without attachments therefore leaves AllowAttachments
                // false and the panel unchanged.
                this.FeatureSourceModel.AllowAttachments = this.FeatureSourceModel.HasAttachments;
                if (this.FeatureSourceModel.AllowAttachments)
                {
                    stkpanelAttachments.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Handles Unchecked event for the Searchable Checkbox.
        /// </summary>
        /// <param name="sender">
        /// An <see cref="Object"/>.
        /// </param>
        /// <param name="e">
        /// An <see cref="RoutedEventArgs"/>.
        /// </param>
        /// <when>
        /// Called when the <b>Checkbox </b> is unchecked.
        /// </when>
        /// <returns>
        /// A <b>void</b>.
        /// </returns>
        private void chkSearchable_Unchecked(object sender, RoutedEventArgs e)
        {
            //If not searchable we disable attachments for the appropriate feature source operations.
            if (this.FeatureSourceModel == null)
            {
                return;
            }
            // This mirrors the Checked handler. For ReadOnly, turning searching off always clears
            // AllowAttachments and hides the attachments panel, whatever the layer supports.
            if (this.FeatureSourceModel.OperationId == FeatureSourceOperationIds.ReadOnly)
            {
                this.FeatureSourceModel.AllowAttachments = false;
                stkpanelAttachments.Visibility = Visibility.Collapsed;
            }
        }
        #endregion
    }
}
