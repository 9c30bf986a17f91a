/*
 * Offers three measure methods (distance, area and features) as list items to the
 * ListViewActionItemPage base. The constructor creates one list item and one action item per
 * method, each pairing a name, the list item and its handler. GetKnownActionItems hands the action
 * items to the base in that order. The page remembers the last activated item and preselects it
 * the next time, falling back to distance, and the default action also measures distance. Each
 * handler opens a measuring map page that inherits this page's BackPage, then raises
 * PageDismissed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;


namespace ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap
{
    internal class MeasureMethodPage : ListViewActionItemPage
    {
        #region Private Fields

        private IContainer components;

        private ExtendedListViewItem m_distanceLvi;
        private ExtendedListViewItem m_areaLvi;
        private ExtendedListViewItem m_featuresLvi;

        private ListViewActionItem m_distanceActionItem;
        private ListViewActionItem m_areaActionItem;
        private ListViewActionItem m_featuresActionItem;

        /// <summary>
        /// Stays null until an item is first activated; GetDefaultSelectedItem then prefers it over
        /// the distance item.
        /// </summary>
        private ExtendedListViewItem m_lastActivatedItem;

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MeasureMethodPage));
            SuspendLayout();
            // 
            // RightSoftKey
            // 
            resources.ApplyResources(RightSoftKey, "RightSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(TitleBar, "TitleBar");
            // 
            // MeasureMethodPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            Name = "MeasureMethodPage";
            WindowState = FormWindowState.Maximized;
            ResumeLayout(false);
        }

        #endregion

        #region Internal Constructors

        internal MeasureMethodPage()
        {
            InitializeComponent();

            SmallIcon = Utility.GetResourceIcon("ViewMap", IconSize.Small);

            m_distanceLvi = new ExtendedListViewItem(Properties.Resources.MeasureDistance);
            m_areaLvi = new ExtendedListViewItem(Properties.Resources.MeasureArea);
            m_featuresLvi = new ExtendedListViewItem(Properties.Resources.MeasureFeatures);

            // Each action item links a string name, the list item shown and the method run on
            // activation.
            m_distanceActionItem = new ListViewActionItem("MeasureDistance", m_distanceLvi, MeasureDistance);
            m_areaActionItem = new ListViewActionItem("MeasureArea", m_areaLvi, MeasureArea);
            m_featuresActionItem = new ListViewActionItem("MeasureFeatures", m_featuresLvi, MeasureFeatures);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// A new list is built on each call, but it holds the same three action items created once
        /// in the constructor.
        /// </summary>
        protected override IList<ListViewActionItem> GetKnownActionItems()
        {
            List<ListViewActionItem> knownActionItems = new List<ListViewActionItem>();
            knownActionItems.Add(m_distanceActionItem);
            knownActionItems.Add(m_areaActionItem);
            knownActionItems.Add(m_featuresActionItem);
            return knownActionItems;
        }

        protected override ExtendedListViewItem GetDefaultSelectedItem()
        {
            if (m_lastActivatedItem != null)
            {
                return m_lastActivatedItem;
            }
            return m_distanceLvi;
        }

        protected override void OnCreatingActionItems()
        {
            base.OnCreatingActionItems();
        }

        internal protected override void DoDefaultAction()
        {
            MeasureDistance();
        }

        protected override void OnItemActivated(ExtendedListViewItem activatedLvi)
        {
            base.OnItemActivated(activatedLvi);
            // Recorded after the base handling so the next GetDefaultSelectedItem call returns
            // this item.
            m_lastActivatedItem = activatedLvi;
        }

        #endregion

        #region Event Handlers

        private void MeasureDistance()
        {
            // The wait cursor covers page construction and the transition, and is reset once the
            // new page has been shown.
            Cursor.Current = Cursors.WaitCursor;
            MeasureSketchMapPage page = new MeasureSketchMapPage(MeasureMethod.Distance);
            // The new page gets this page's BackPage rather than this page, so going back from it
            // does not return here.
            page.BackPage = this.BackPage;
            MobileApplication.Current.Transition(page, true);
            RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        private void MeasureArea()
        {
            Cursor.Current = Cursors.WaitCursor;
            MeasureSketchMapPage page = new MeasureSketchMapPage(MeasureMethod.Area);
            page.BackPage = this.BackPage;
            MobileApplication.Current.Transition(page, true);
            RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        private void MeasureFeatures()
        {
            Cursor.Current = Cursors.WaitCursor;
            MeasureFeaturesMapPage page = new MeasureFeaturesMapPage();
            page.BackPage = this.BackPage;
            MobileApplication.Current.Transition(page, true);
            RaisePageDismissed(EventArgs.Empty);
            Cursor.Current = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
