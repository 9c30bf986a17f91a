/*
 * Runs one new-feature collection through an edit-attributes page. StartCollection puts the
 * feature into edit mode, hooks the page's OK and Cancel events and navigates to the page. Cancel
 * rolls back the edit and refreshes the attachment and geometry attributes. OK stops any geometry
 * collection still running, checks attributes and geometry, and commits. Both paths remove the
 * sketch from the map if one exists and end in CompleteCollection, which raises Completed and
 * unhooks the page.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Windows;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    class FeatureCollection
    {
        /// <summary>
        /// Set by StartCollection and cleared by CompleteCollection; both click handlers
        /// dereference it, so they only work between those two calls.
        /// </summary>
        EditFeatureAttributesPage _editAttributesPage;
        public FeatureCollection()
        {
            Name = "Collect Features";
            Description = "Collect new feature";
            ImageSource = CollectFeaturesTask.LargeImageSource;
        }
        public string Name { get; private set; }
        public string Description { get; private set; }

        public ImageSource ImageSource { get; private set; }
        public Feature Feature { get; internal set; }

        public event EventHandler<CompletedEventArgs> Completed;

        public void StartCollection(Feature feature, EditFeatureAttributesPage eap)
        {
            if (feature == null) throw new ArgumentNullException("feature");
            Feature = feature;
            _editAttributesPage = eap;
            _editAttributesPage.ClickCancel += _editAttributesPage_ClickCancel;
            _editAttributesPage.ClickOk += _editAttributesPage_ClickOk;

            // The edit is opened before the page is shown so that CancelEdit or EndEdit in the
            // handlers has an open edit to close.
            Feature.BeginEdit();
            _editAttributesPage.Title =
                string.Format(Resources.CollectFeatureTitleFormat,
                              Feature.FeatureType.Name);
            MobileApplication.Current.Transition(_editAttributesPage);
        }
        protected void OnCompleted(CompletedStatus status)
        {
            OnCompleted(new CompletedEventArgs(status));
        }
        protected void OnCompleted(CompletedEventArgs args)
        {
            // Copied to a local so a handler removed after the null check cannot leave a null
            // delegate to invoke.
            EventHandler<CompletedEventArgs> handler = Completed;
            if (handler != null) handler(this, args);
        }
        void _editAttributesPage_ClickCancel(object sender, EventArgs e)
        {
            Feature.CancelEdit();
            // try to revert the attachment and geometry if they were changed
            if (Feature.AttachmentAttribute != null)
            {
                Feature.AttachmentAttribute.Refresh();
            }
            if (Feature.GeometryAttribute != null)
            {
                Feature.GeometryAttribute.Refresh();
            }
            // The helper is null when no sketch was started.
            if (_editAttributesPage.GeometryCollectionControl._sketchHelper != null)
            {
                _editAttributesPage.GeometryCollectionControl._sketchHelper.RemoveFromMap();    
            }
            CompleteCollection(CompletedStatus.Canceled);
        }
        void _editAttributesPage_ClickOk(object sender, EventArgs e)
        {
            // A non-null method means geometry collection is still in progress; it is stopped
            // before validation so the checks see the final geometry.
            var gcm = _editAttributesPage.EditFeatureAttributesViewModel.GeometryCollectionViewModel.GetCollectionMethodInProgress();
            if (gcm != null)
            {
                // If the user declines, the page stays open, the edit stays pending and both
                // handlers remain attached.
                if (!ConfirmFeatureCollection(gcm)) return;
                gcm.StopGeometryCollection();
            }

            // if the attributes are not valid, return
            if (!Feature.HasValidAttributes)
            {
                MessageBox.ShowDialog(Resources.InvalidFeatureAttributes, 
                                      Resources.Error,
                                      MessageBoxButton.OK, 
                                      MessageBoxImage.Exclamation);
                return;
            }

            // if the geometry is not valid, return
            if (Feature.FeatureDataRow.GetColumnError(Feature.FeatureSource.GeometryColumnName) != String.Empty)
            {
                MessageBox.ShowDialog(
                    Feature.FeatureDataRow.GetColumnError(Feature.FeatureSource.GeometryColumnName),
                    Resources.Error,
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return;
            }
            // A failed EndEdit returns before CompleteCollection, so the page stays live and the
            // user can retry or cancel.
            if (!Feature.EndEdit())
            {
                MessageBox.ShowDialog(Resources.FeatureEndEditError, 
                                      Resources.Error,
                                      MessageBoxButton.OK, 
                                      MessageBoxImage.Exclamation);
                return;
            }
            // The sketch is removed only after the commit succeeded, so earlier failures keep it
            // visible for correction.
            if (_editAttributesPage.GeometryCollectionControl._sketchHelper != null)
            {
                _editAttributesPage.GeometryCollectionControl._sketchHelper.RemoveFromMap();
            }
            CompleteCollection(CompletedStatus.NoError);
        }
        bool ConfirmFeatureCollection(GeometryCollectionMethod gcm)
        {
            // Sketch collection is stopped without asking; any other method first needs the user's
            // confirmation.
            if (gcm is SketchGeometryCollectionMethod) return true;
            var dialog = new CommandLinkWindow
            {
                Owner = Application.Current.MainWindow,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Title = Resources.GeometryCollectionInProgress,
                Message = Resources.DescGeometryCollectionInProgress
            };
            var save = new CommandLinkWindowItem(Resources.StopGeometryCollectionandSave, "");
            dialog.Items.Add(save);
            var cancel = new CommandLinkWindowItem(Resources.Cancel, "");
            dialog.Items.Add(cancel);
            // Modal; any Result other than the save item returns false.
            dialog.ShowDialog();
            if (dialog.Result == save)
            {
                return true;
            }
            return false;
        }
        void CompleteCollection(CompletedStatus status)
        {
            // Raised while the page is still referenced, then the handlers are detached so a later
            // click on the same page cannot reach them after the field is null.
            OnCompleted(status);
            _editAttributesPage.ClickCancel -= _editAttributesPage_ClickCancel;
            _editAttributesPage.ClickOk -= _editAttributesPage_ClickOk;
            _editAttributesPage = null;
        }
    }
}
