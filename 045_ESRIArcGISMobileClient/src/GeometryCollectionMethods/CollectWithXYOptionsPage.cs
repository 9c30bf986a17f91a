/*
 * Provides the options page for collecting a geometry by typing XY coordinates; every action works
 * on the geometry held by the owning EnterXYCollectionMethod. The constructor builds five list
 * items and their action items once. GetKnownActionItems picks which of them to show from the
 * geometry's type and validity, and OnCreatingActionItems then lets the collection method adjust
 * the list. The actions open coordinate or offset dialogs on that shared geometry, show it on a
 * lazily created map page, or report completion or cancellation back to the collection method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Map;
using ESRI.ArcGIS.Mobile.Geometries;

namespace ESRI.ArcGIS.Mobile.Client.GeometryCollectionMethods
{
  class CollectWithXYOptionsPage : ListViewActionItemPage
  {
    #region Private Members

    /// <summary>
    /// This is the owner whose Geometry every action reads or edits, and it receives the completion
    /// and cancellation notices. It is never null after construction.
    /// </summary>
    private EnterXYCollectionMethod m_collectionMethod;

    private ExtendedListViewItem m_addLocationLvi;
    private ExtendedListViewItem m_acceptGeometryLvi;
    private ExtendedListViewItem m_applyOffsetLvi;
    private ExtendedListViewItem m_viewMapLvi;
    private ExtendedListViewItem m_recollectLocationLvi;

    private ListViewActionItem m_addLocationActionItem;
    private ListViewActionItem m_acceptGeometryActionItem;
    private ListViewActionItem m_applyOffsetActionItem;
    private ListViewActionItem m_viewMapActionItem;
    private ListViewActionItem m_recollectLocationActionItem;
    
    /// <summary>
    /// Created on first use by ViewMapPage and disposed in Dispose.
    /// </summary>
    private MapPage m_viewMapPage;

    #endregion Private Members

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CollectWithXYOptionsPage"/> class.
    /// </summary>
    /// <param name="collectionMethod">The owner collection method.</param>
    /// <exception cref="System.ArgumentNullException">Thrown when collection method is null.</exception>
    internal CollectWithXYOptionsPage(EnterXYCollectionMethod collectionMethod)
    {
      InitializeComponent();
      this.AutoUpdateLeftSoftKeyText = false;

      // The check runs after InitializeComponent, so a null argument throws only once the designer
      // components exist. The ArgumentNullException carries no parameter name.
      if (collectionMethod == null)
        throw new ArgumentNullException();
      m_collectionMethod = collectionMethod;
      this.SmallIcon = Utility.GetResourceIcon("CollectWithXY", IconSize.Small);

      m_addLocationLvi = new ExtendedListViewItem(Resources.AddLocation);
      m_addLocationLvi.SecondaryStrings.Add(Resources.AddAnotherLocation);
      m_addLocationLvi.Image = Utility.GetResourceIcon("AddLocation", IconSize.Large);

      m_acceptGeometryLvi = new ExtendedListViewItem(Resources.AcceptGeometry);
      m_acceptGeometryLvi.SecondaryStrings.Add(Resources.AcceptGeometry);
      m_acceptGeometryLvi.Image = Utility.GetResourceIcon("Checked", IconSize.Large);

      m_applyOffsetLvi = new ExtendedListViewItem(Resources.ApplyOffset);
      m_applyOffsetLvi.SecondaryStrings.Add(Resources.ApplyOffsetToTheCurrentLocation);
      m_applyOffsetLvi.Image = Utility.GetResourceIcon("OffsetLocation", IconSize.Large);

      m_viewMapLvi = new ExtendedListViewItem(Resources.ViewMap);
      m_viewMapLvi.SecondaryStrings.Add(Resources.ViewTheMapToSeeTheFeature);
      m_viewMapLvi.Image = Utility.GetResourceIcon("ViewMap", IconSize.Large);

      m_recollectLocationLvi = new ExtendedListViewItem(Resources.RecollectLocation);
      m_recollectLocationLvi.SecondaryStrings.Add(Resources.RecollectLastPositionAveraged);
      m_recollectLocationLvi.Image = Utility.GetResourceIcon("RecollectLocation", IconSize.Large);

      // Each action item pairs a list item with the method it runs. These instances are reused
      // every time the list is built.
      m_addLocationActionItem = new ListViewActionItem("AddLocation", m_addLocationLvi,
        new SimpleActionDelegate(this.AddLocation));

      m_acceptGeometryActionItem = new ListViewActionItem("AcceptGeometry", m_acceptGeometryLvi,
        new SimpleActionDelegate(this.AcceptGeometry));

      m_applyOffsetActionItem = new ListViewActionItem("ApplyOffset", m_applyOffsetLvi,
        new SimpleActionDelegate(this.ApplyOffset));

      m_viewMapActionItem = new ListViewActionItem("ViewMap", m_viewMapLvi,
        new SimpleActionDelegate(this.ViewMap));

      m_recollectLocationActionItem = new ListViewActionItem("RecollectLocation", m_recollectLocationLvi,
        new SimpleActionDelegate(this.RecollectLocation));
    }

    #endregion Constructors

    #region ListViewActionItemPage Overrides

    /// <summary>
    /// Gets the known <see cref="ESRI.ArcGIS.Mobile.Client.ListViewActionItem"/> instances.
    /// </summary>
    /// <returns>
    /// A list of <see cref="ESRI.ArcGIS.Mobile.Client.ListViewActionItem"/> instances.
    /// </returns>
    protected override IList<ListViewActionItem> GetKnownActionItems()
    {
      List<ListViewActionItem> items = new List<ListViewActionItem>();
      // Worked cases: a point gets Accept, Offset, View Map and Recollect but no Add Location, and
      // Accept appears even before the point is valid. A polyline or polygon always gets Add
      // Location and gets Accept only once IsValid is true.
      if (m_collectionMethod.Geometry.GeometryType != GeometryType.Point)
        items.Add(m_addLocationActionItem);
      if (m_collectionMethod.Geometry.GeometryType == GeometryType.Point || 
        m_collectionMethod.Geometry.IsValid)
        items.Add(m_acceptGeometryActionItem);
      items.Add(m_applyOffsetActionItem);
      items.Add(m_viewMapActionItem);
      items.Add(m_recollectLocationActionItem);
      return items;
    }

    protected override void OnCreatingActionItems()
    {
      // The base items are created first. The collection method then receives this page's
      // ActionItems in the event args and may add or change entries.
      base.OnCreatingActionItems();
      m_collectionMethod.OptionsPageCreatingActionItems(
        new ActionItemEventArgs<ListViewActionItem>(this.ActionItems, this));
    }


    /// <summary>
    /// Called when the OK device button is clicked.
    /// </summary>
    protected internal override void DoDefaultAction()
    {
      // The menu offers Accept for any point, but the OK button accepts only a valid geometry of
      // any type; otherwise it does nothing.
      if (m_collectionMethod.Geometry.IsValid)
        AcceptGeometry();
    }

    #endregion ListViewActionItemPage Overrides

    #region Private Methods

    private void AddLocation()
    {
      Cursor.Current = Cursors.WaitCursor;
      // The dialog receives the collection method's geometry object itself. Only OK leads on to
      // TransitionToListViewActionItemPage with this page; cancel leaves the page as it is.
      EnterXYCoordinateDialog dlgEnterXYCoord = new EnterXYCoordinateDialog(m_collectionMethod.Geometry);
      if (MobileApplication.Current.ShowDialog(dlgEnterXYCoord) == DialogResult.OK)
      {
        Cursor.Current = Cursors.WaitCursor;
        TransitionToListViewActionItemPage(this);
        Cursor.Current = Cursors.Default;
      }
    }

    private void AcceptGeometry()
    {
      Cursor.Current = Cursors.WaitCursor;
      // Completion is reported to the collection method; this page keeps no result of its own.
      m_collectionMethod.NotifyCollectionCompleted();
      Cursor.Current = Cursors.Default;
    }

    private void ApplyOffset()
    {
      Cursor.Current = Cursors.WaitCursor;
      OffsetLocationDialog offsetLocationDialog = new OffsetLocationDialog(m_collectionMethod.Geometry);
      // The cursor is reset before the dialog shows, and the dialog's result is not checked.
      Cursor.Current = Cursors.Default;
      MobileApplication.Current.ShowDialog(offsetLocationDialog);
    }

    private void ViewMap()
    {
      Cursor.Current = Cursors.WaitCursor;
      MobileApplication.Current.Transition(this.ViewMapPage);
      Cursor.Current = Cursors.Default;
    }

    private void RecollectLocation()
    {
      Cursor.Current = Cursors.WaitCursor;
      // The current coordinate is deleted before the dialog opens, so it stays deleted even if the
      // user cancels. On OK the page transition runs as in AddLocation.
      m_collectionMethod.Geometry.DeleteCurrentCoordinate();
      EnterXYCoordinateDialog dlgEnterXYCoord = new EnterXYCoordinateDialog(m_collectionMethod.Geometry);
      Cursor.Current = Cursors.Default;
      if (MobileApplication.Current.ShowDialog(dlgEnterXYCoord) == DialogResult.OK)
      {
        Cursor.Current = Cursors.WaitCursor;
        TransitionToListViewActionItemPage(this);
        Cursor.Current = Cursors.Default;
      }
    }

    #endregion Private Methods

    #region Private Properties

    private MapPage ViewMapPage 
    {
      get 
      {
        // Created once and then reused. Its SketchGeometry is the same geometry object the
        // collection method holds, and its BackPage is this page.
        if (m_viewMapPage == null)
        {
          m_viewMapPage = new MapPage();
          m_viewMapPage.BackPage = this;
          m_viewMapPage.SketchGeometry = m_collectionMethod.Geometry;
        }
        return m_viewMapPage;
      }
    }

    #endregion Private Properties

    #region Windows Mobile components designer generated code

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuItem CancelMenuItem;

    /// <summary>
    /// This override is empty: a left soft key click runs no action on this page and does not call
    /// the base handler.
    /// </summary>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
    }

    private void CancelMenuItemClick(object sender, EventArgs e)
    {
      // The Cancel soft key menu item reports cancellation to the collection method.
      m_collectionMethod.NotifyCollectionCancelled();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The cached map page is disposed with this page and the field is cleared, so it is not
      // reused afterwards.
      if (disposing && m_viewMapPage != null)
      {
        m_viewMapPage.Dispose();
        m_viewMapPage = null;
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectWithXYOptionsPage));
      this.CancelMenuItem = new System.Windows.Forms.MenuItem();
      this.SuspendLayout();
      // 
      // RightSoftKey
      // 
      this.RightSoftKey.MenuItems.Add(this.CancelMenuItem);
      // 
      // LeftSoftKey
      // 
      resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // CancelMenuItem
      // 
      resources.ApplyResources(this.CancelMenuItem, "CancelMenuItem");
      this.CancelMenuItem.Click += new System.EventHandler(this.CancelMenuItemClick);
      // 
      // CollectWithXYOptionsPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Name = "CollectWithXYOptionsPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.ResumeLayout(false);
    }
    
    #endregion Windows Mobile components designer generated code 
  }
}
