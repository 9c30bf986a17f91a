/*
 * Runs the attribute step of collecting a feature. Starting the step opens the feature for editing
 * and moves the application to an attribute page. That page is built once and reused, and it hides
 * columns that the feature type's unique value already keys. OK checks that the attributes are
 * valid and commits the edit. Cancel asks for confirmation when any attribute was modified, then
 * rolls the edit back. Both paths raise Completed with a canceled flag and then detach the feature
 * from the page. Update switches the step between collect and edit wording, depending on whether
 * the feature's attributes are already valid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Windows;
using rp = ESRI.ArcGIS.Mobile.Client.Properties.Resources;
using esriMobile = ESRI.ArcGIS.Mobile;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;
using System.Windows.Interop;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    // This is a FeatureCollectionMethod used by both attribute-only and geometry collection (when the feature type has attributes)
    // to provide a consistent attribute collection experience for the user.
    internal class AttributeFeatureCollectionMethod : FeatureCollectionMethod
    {
        /// <summary>
        /// Created on first use by EditAttributesPage and kept for later collections, so its three
        /// event handlers are attached only once.
        /// </summary>
        private EditFeatureAttributesPage _editAttributesPage;

        public AttributeFeatureCollectionMethod()
        {
            // The step starts with collect wording; Update switches it to edit wording once the
            // feature's attributes are valid.
            this.Name = rp.CollectAttributes;
            this.Description = rp.CollectAttributesDescription;
            this.ImageSource = MobileApplication.LoadLocalImageResource("CollectAttributes36.png");
        }

        /// <summary>
        /// Updates the attribute method to reflect whether or not the given feature has valid attributes.
        /// </summary>
        /// <param name="feature"></param>
        public override void Update(Feature feature)
        {
            // A null feature leaves the name, description and CanFinish as they were.
            if (feature == null)
                return;

            // Valid attributes mean the step can already be finished, so it is offered as an edit
            // rather than a collection.
            if (feature.HasValidAttributes)
            {
                this.Name = rp.EditAttributes;
                this.Description = rp.EditAttributesDescription;
                this.CanFinish = true;
            }
            else
            {
                this.Name = rp.CollectAttributes;
                this.Description = rp.CollectAttributesDescription;
                this.CanFinish = false;
            }
        }

        protected override void CollectionStarted()
        {
            // BeginEdit must come before the page is shown, because OK ends the edit with EndEdit
            // and Cancel rolls it back with CancelEdit.
            this.Feature.BeginEdit();

            EditAttributesPage.Feature = Feature;
            // This title replaces the one set when the page was created, and it is set again on
            // every collection.
            EditAttributesPage.Title = string.Format(rp.CollectFeatureTitleFormat, this.Feature.FeatureType.Name);
            MobileApplication.Current.Transition(EditAttributesPage);
        }

        private void _editAttributesPage_CreatingFeatureAttributes(object sender, EventArgs e)
        {
            // Handles the page's CreatingFeatureAttributes event. Only unique value feature types
            // with a non-null UniqueValue remove anything.
            if (this.Feature.FeatureType is esriMobile.FeatureCaching.UniqueValueFeatureType)
            {
                esriMobile.FeatureCaching.UniqueValueFeatureType ft = this.Feature.FeatureType as esriMobile.FeatureCaching.UniqueValueFeatureType;
                if (ft.UniqueValue != null)
                {
                    // Walks backwards so RemoveAt does not shift indices still to be visited; for
                    // example, with 5 attributes, removing index 3 leaves indices 0 to 2
                    // unchanged.
                    for (int i = EditAttributesPage.Attributes.Count - 1; i >= 0; i--)
                    {
                        // Attributes that are not DataColumnFeatureAttribute have no column to
                        // match, so they are always kept.
                        DataColumnFeatureAttribute attribute = EditAttributesPage.Attributes[i] as DataColumnFeatureAttribute;
                        if (attribute != null && ft.UniqueValue.ContainsKey(attribute.Column.ColumnName))
                        {
                            EditAttributesPage.Attributes.RemoveAt(i);
                        }
                    }
                }
            }
        }

        private EditFeatureAttributesPage EditAttributesPage
        {
            get
            {
                if (_editAttributesPage == null)
                {
                    _editAttributesPage = new EditFeatureAttributesPage();
                    // The title is the step name at creation time; CollectionStarted overwrites it
                    // with the feature type title.
                    _editAttributesPage.Title = this.Name;
                    _editAttributesPage.ClickCancel += new EventHandler(_editAttributesPage_ClickCancel);
                    _editAttributesPage.ClickOk += new EventHandler(_editAttributesPage_ClickOk);
                    _editAttributesPage.CreatingFeatureAttributes += new EventHandler(_editAttributesPage_CreatingFeatureAttributes);
                }
                return _editAttributesPage;
            }
        }

        private void _editAttributesPage_ClickCancel(object sender, EventArgs e)
        {
            // If the user declines, the edit stays open and the page remains; Completed is not
            // raised.
            if (!CancelCollection())
                return;

            this.Feature.CancelEdit();
            // The true flag tells Completed handlers that the step ended without committing.
            CompleteCollection(true);
        }

        private void _editAttributesPage_ClickOk(object sender, EventArgs e)
        {
            // Invalid attributes keep the page open with a warning; the edit is neither committed
            // nor rolled back.
            if (!this.Feature.HasValidAttributes)
            {
                MessageBox.ShowDialog(rp.InvalidFeatureAttributes, rp.Error, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            // A failed EndEdit also leaves the page open, so the user can retry or cancel.
            if (!this.Feature.EndEdit())
            {
                MessageBox.ShowDialog(rp.FeatureEndEditError, rp.Error, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }

            // Modified is set only after a successful commit; a canceled step leaves it unchanged.
            this.Modified = true;
            CompleteCollection(false);
        }

        private void CompleteCollection(bool canceled)
        {
            // Completed handlers run while the page still holds the feature; the page's reference
            // is cleared afterwards.
            OnCompleted(new CanceledEventArgs(canceled));
            EditAttributesPage.Feature = null;
        }


        #region Cancel collection until have modification.
        private bool CancelCollection()
        {
            // With no modified attributes, cancel goes ahead without asking. With edits, it goes
            // ahead only if the user picks the confirm link; for example, one modified attribute
            // plus the deny choice returns false.
            if (HasEdits(EditAttributesPage.Attributes) && !ConfirmCancelCollectAttributes())
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Helper method to determine if any of the given attributes have been modified.
        /// </summary>
        /// <param name="attributes">The attributes to evaluate for modifications.</param>
        /// <returns><c>True</c> if any of the attributes have been modified, and <c>False</c> otherwise.</returns>
        private bool HasEdits(IEnumerable<FeatureAttribute> attributes)
        {
            // A null collection counts as having no edits.
            if (attributes == null)
                return false;

            // Stops at the first modified attribute.
            foreach (FeatureAttribute attribute in attributes)
            {
                if (attribute.Modified)
                    return true;
            }

            return false;
        }

        private bool ConfirmCancelCollectAttributes()
        {
            // A modal window centred on the main window, offering a deny link and a confirm link.
            CommandLinkWindow window = new CommandLinkWindow();
           
            window.Owner = Application.Current.MainWindow;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.Title = rp.CancelCollectAttributesTitle;
            window.Message = rp.CancelCollectAttributesMessage;

            CommandLinkWindowItem deny = new CommandLinkWindowItem(rp.DenyCancelAttributeCollectionTitle, rp.DenyCancelAttributeCollectionNote);
            window.Items.Add(deny);
            CommandLinkWindowItem confirm = new CommandLinkWindowItem(rp.ConfirmCancelAttributeCollectionTitle, rp.ConfirmCancelAttributeCollectionNote);
            window.Items.Add(confirm);

            // Any result other than the confirm item, including deny, counts as declining the
            // cancel.
            window.ShowDialog();
            if (window.Result == confirm)
                return true;

            return false;
        }
        #endregion 
    }
}
