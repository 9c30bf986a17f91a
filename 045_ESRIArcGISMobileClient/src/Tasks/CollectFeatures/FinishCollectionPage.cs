using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    // Displays a page to allow a user to pick from a variety of options on what to
    // do after finishing collecting a feature.
    class FinishCollectionPage: ListViewActionItemPage
    {
        // The CollectFeaturesTask that created this page
        private CollectFeaturesTask _collectFeaturesTask;

        private ExtendedListViewItem _repeatWithCopyLvi;
        private ExtendedListViewItem _repeatNoCopyLvi;
        private ExtendedListViewItem _collectDifferentLvi;
        private ExtendedListViewItem _collectDifferentSameLocLvi;

        private ListViewActionItem _repeatNoCopyActionItem;
        private ListViewActionItem _repeatWithCopyActionItem;
        private ListViewActionItem _collectDifferentActionItem;
        private ListViewActionItem _collectDifferentSameLocActionItem;

        private System.ComponentModel.IContainer components;

        Dictionary<FeatureType, ExtendedListViewItem> _lastActivatedItems = new Dictionary<FeatureType, ExtendedListViewItem>();

        // Creates a new FinishCollectionPage for the given CollectFeaturesTask
        internal FinishCollectionPage(CollectFeaturesTask collectFeaturesTask)
        {
            InitializeComponent();

            // The user can't change the text of the left soft key
            AutoUpdateLeftSoftKeyText = false;

            LeftSoftKey.Enabled = true;
            LeftSoftKey.Text = Properties.Resources.Finish;

            // The null check follows InitializeComponent and the soft key setup, so a null task
            // throws only after the designer components have been created.
            if (collectFeaturesTask == null)
                throw new ArgumentNullException();
            _collectFeaturesTask = collectFeaturesTask;

            SmallIcon = Utility.GetResourceIcon("CollectFeatures", IconSize.Small);

            // The two repeat items start without text or image; GetKnownActionItems fills them
            // each time, because they depend on the feature type of the current feature.
            _repeatNoCopyLvi = new ExtendedListViewItem();
            _repeatWithCopyLvi = new ExtendedListViewItem();

            _collectDifferentLvi = new ExtendedListViewItem(Properties.Resources.CollectDifferentType);
            _collectDifferentLvi.SecondaryStrings.Add(Properties.Resources.DefaultValues);
            _collectDifferentLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);

            _collectDifferentSameLocLvi = new ExtendedListViewItem(Properties.Resources.CollectDifferentType);
            _collectDifferentSameLocLvi.SecondaryStrings.Add(Properties.Resources.SameLocation);
            _collectDifferentSameLocLvi.Image = Utility.GetResourceIcon("CollectFeatures", IconSize.Large);

            // Each action item pairs a fixed name with its list item and handler; the names
            // identify the items to subscribers of the creating-options event.
            _repeatNoCopyActionItem = new ListViewActionItem("RepeatSameTypeDefaultValues", _repeatNoCopyLvi, new SimpleActionDelegate(RepeatSameTypeDefaultValues));
            _repeatWithCopyActionItem = new ListViewActionItem("RepeatSameTypeCopyValues", _repeatWithCopyLvi, new SimpleActionDelegate(RepeatSameTypeCopyValues));
            _collectDifferentActionItem = new ListViewActionItem("CollectDifferentType", _collectDifferentLvi, new SimpleActionDelegate(CollectDifferentType));
            _collectDifferentSameLocActionItem = new ListViewActionItem("CollectDifferentSameLoc", _collectDifferentSameLocLvi, new SimpleActionDelegate(CollectDifferentTypeSameLocation));
        }

        // Returns a list of known actions given the current parameters of the FinishCollection page
        protected override IList<ListViewActionItem> GetKnownActionItems()
        {
            List<ListViewActionItem> liKnownActionItems = new List<ListViewActionItem>();

            // RepeatSameTypeDefaultValues and RepeatSameTypeCopyValues are only possible
            // if Feature != null
            if (_collectFeaturesTask.Feature != null)
            {
                // RepeatSameTypeDefaultValues and RepeatSameTypeCopyValues are
                // the same ListViewItems with different text
                _repeatNoCopyLvi.Text = string.Format(Properties.Resources.RepeatCollectionFormatString,
                                                      _collectFeaturesTask.Feature.FeatureType.Name);
                // Secondary strings are cleared first because this method can run many times on
                // the same item, and adding without clearing would pile up duplicate lines.
                _repeatNoCopyLvi.SecondaryStrings.Clear();
                _repeatNoCopyLvi.SecondaryStrings.Add(Properties.Resources.DefaultValues);
                _repeatNoCopyLvi.Image = _collectFeaturesTask.Feature.FeatureType.Swatch;
                // Color.Empty is set because the swatch image comes from the feature type and has
                // no transparent key of its own.
                _repeatNoCopyLvi.TransparentColor = Color.Empty;

                _repeatWithCopyLvi.Text = string.Format(Properties.Resources.RepeatCollectionFormatString,
                                                        _collectFeaturesTask.Feature.FeatureType.Name);
                _repeatWithCopyLvi.SecondaryStrings.Clear();
                _repeatWithCopyLvi.SecondaryStrings.Add(Properties.Resources.CopyAllValues);
                _repeatWithCopyLvi.Image = _collectFeaturesTask.Feature.FeatureType.Swatch;
                _repeatWithCopyLvi.TransparentColor = Color.Empty;

                liKnownActionItems.Add(_repeatNoCopyActionItem);
                liKnownActionItems.Add(_repeatWithCopyActionItem);
            }

            // CollectDifferentType is only possible if there's more than FeatureType selected
            // in the FeatureService
            if (_collectFeaturesTask.FeatureTypes.Count > 1)
            {
                // With exactly one feature type, picking a different type would offer no choice,
                // so these items are left out.
                liKnownActionItems.Add(_collectDifferentActionItem);
                // The same-location option copies geometry from the last feature, so it needs a
                // current feature as well.
                if (_collectFeaturesTask.Feature != null)
                {
                    liKnownActionItems.Add(_collectDifferentSameLocActionItem);
                }
            }
            return liKnownActionItems;
        }

        // Returns the last activated item for the feature type of the current feature.
        protected override ExtendedListViewItem GetDefaultSelectedItem()
        {
            if (_collectFeaturesTask.Feature != null)
            {
                // Last choices are kept per feature type, so capturing a different type does not
                // preselect an option picked for another one.
                if (_lastActivatedItems.ContainsKey(_collectFeaturesTask.Feature.FeatureType))
                {
                    return _lastActivatedItems[_collectFeaturesTask.Feature.FeatureType];
                }
            }
            // Returning null leaves the choice of default selection to the base page.
            return null;
        }

        protected override void OnCreatingActionItems()
        {
            base.OnCreatingActionItems ();
            // The task raises the event after the base list is built, so handlers see and can
            // change the final ActionItems.
            _collectFeaturesTask.RaiseCreatingFinishCollectionOptions(new ActionItemEventArgs<ListViewActionItem>(ActionItems, this));
        }

        protected internal override void DoDefaultAction ()
        {
            // The default action returns to the map, the same as the Finish soft key.
            FinishAndTasksPage();
        }

        protected override void OnItemActivated(ExtendedListViewItem activatedLvi)
        {
            base.OnItemActivated(activatedLvi);
            if (_collectFeaturesTask.Feature != null)
            {
                // The activated item is recorded only when a current feature exists, because the
                // key is that feature's type.
                _lastActivatedItems[_collectFeaturesTask.Feature.FeatureType] = activatedLvi;
            }
        }

        private void RepeatSameTypeDefaultValues()
        {
            // No values are copied and no geometry is passed, so the new feature starts with
            // default values and waits for new geometry.
            _collectFeaturesTask.StartCollection(_collectFeaturesTask.Feature.FeatureType, false, null);
        }

        private void RepeatSameTypeCopyValues()
        {
            // The geometry is cloned so the new feature does not share and later change the
            // geometry object of the finished feature.
            Geometry clone = _collectFeaturesTask.Feature.Geometry.Clone() as Geometry;
            _collectFeaturesTask.StartCollection(_collectFeaturesTask.Feature.FeatureType,
                                                 true,
                                                clone);
        }

        // Returns to the map by executing the ViewMapTask.
        private void FinishAndTasksPage()
        {
            // The wait cursor is reset only if Execute returns normally; an exception leaves it
            // showing.
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Project.ViewMapTask.Execute();
            Cursor.Current = Cursors.Default;
        }


        // Executes the CollectFeaturesTask by letting the user pick a type
        private void CollectDifferentType()
        {
            _collectFeaturesTask.Execute();
        }

        // Executes the CollectFeaturesTask by letting the user pick a type, begins
        // collecting, copying geometry from the last collected feature instead
        // of waiting for the user to add the geometry.
        private void CollectDifferentTypeSameLocation()
        {
            // Unlike RepeatSameTypeCopyValues, this passes the finished feature's geometry itself
            // and not a clone.
            _collectFeaturesTask.Execute(_collectFeaturesTask.Feature.Geometry);
        }

        // Overridden, so that ViewMapTask is invoked instead of taking in to
        // consideration OverrideViewMapTask. When CollectFeatureTask is invoked,
        // it attempts to make the current page FinishCollectionPage in the stack.
        // However, if a custom ViewMapTask is assigned, it will try to go back
        // to that instead.
        protected override void LeftSoftKeyClick(object sender, EventArgs e)
        {
            // ViewMapTask is taken from the project directly, so any override of the view map task
            // is bypassed.
            Cursor.Current = Cursors.WaitCursor;
            MobileApplication.Current.Project.ViewMapTask.Execute();
            Cursor.Current = Cursors.Default;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinishCollectionPage));
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // FinishCollectionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Name = "FinishCollectionPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
