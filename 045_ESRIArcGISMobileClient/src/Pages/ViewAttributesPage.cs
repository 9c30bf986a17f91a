/*
 * Shows one feature's attributes as a list of groups in a GroupView: a location summary, one group
 * per qualifying column, and an attachments group when the source has attachments and allows them.
 * The groups are rebuilt from a read-only data reader each time the page is activated, and
 * handlers of the static CreatingViewGroups event can change the list before it is shown. Each
 * value becomes a picture, a phone link, a web link or plain text, and tapping it opens the image,
 * dials the number or starts the link. Disposable values read for display are collected and
 * released when the user goes back or the page is disposed.
 */
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using System.Text.RegularExpressions;
using Microsoft.WindowsMobile.Status;
using Microsoft.WindowsMobile.Telephony;
using System.Diagnostics;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using System.Drawing.Imaging;
using ESRI.ArcGIS.Mobile.Client.Properties;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
  public partial class ViewAttributesPage : Page
  {
    private Feature _feature;
    /// <summary>
    /// The backing delegate is static, so handlers are shared by every page instance and stay
    /// registered until they are removed.
    /// </summary>
    private static EventHandler<CreatingViewGroupsEventArgs> _creatingViewGroupsArgs;
    /// <summary>
    /// Holds the bitmaps and other disposable field values handed to items so they can be released
    /// in LeftSoftKeyClick or Dispose. It is set to null after release, which stops a second
    /// release.
    /// </summary>
    private List<IDisposable> _disposable = new List<IDisposable>();
    private FeatureSourceInfo _featureSourceInfo;

    /// <summary>
    /// The synchronized accessors serialize changes to the shared static delegate when handlers
    /// subscribe or unsubscribe from different threads.
    /// </summary>
    public static event EventHandler<CreatingViewGroupsEventArgs> CreatingViewGroups
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        _creatingViewGroupsArgs += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        _creatingViewGroupsArgs -= value;
      }
    }

    public ViewAttributesPage(Feature feature, bool allowEditMenuItem)
    {
      InitializeComponent();
      if (feature == null)
      {
        throw new ArgumentNullException("feature");
      }
      _feature = feature;
      _featureSourceInfo = MobileApplication.Current.Project.FindFeatureSourceInfo(feature.FeatureSource);
      // The key is blanked and disabled only when editing is ruled out and the new-feature case
      // also fails. Editing is ruled out if the caller disallows it, the source cannot edit, the
      // feature is deleted, or the source does not allow edits. The new-feature case fails if the
      // source disallows new features or the feature is not in the Added state. Example: with
      // allowEditMenuItem false, a feature in the Added state and AllowNew true, the key stays
      // enabled.
      if (!allowEditMenuItem || !_featureSourceInfo.CanEdit || _feature.EditState == EditState.Deleted || !_featureSourceInfo.AllowEdit)
      {
        if (!_featureSourceInfo.AllowNew || _feature.EditState != EditState.Added)
        {
          RightSoftKey.Text = string.Empty;
          RightSoftKey.Enabled = false;
        }    
      }
      GroupView.Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
      GroupView.BoldFont = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
      GroupView.ShowLineSeparators = false;
      SmallIcon = Utility.GetResourceIcon("ViewWorkList", IconSize.Small);
    }

    private void ControlFocusNavigator_GoBackGesture(object sender, EventArgs e)
    {
      LeftSoftKeyClick(sender, e);
    }

    protected Feature Feature
    {
      get
      {
        return _feature;
      }
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }

    protected override void OnActivated(EventArgs e)
    {
      // Rebuilding on every activation means that returning from the edit page or the attachments
      // page shows current values.
      CreateColumnGroups();
      base.OnActivated(e);
    }

    private List<ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group> _groups;

    /// <summary>
    /// If ReadFirst finds no record, an error is shown and the method returns before GroupView is
    /// touched, so the groups shown earlier stay on screen. The viewable-field list sets both which
    /// columns appear and their order. When that list is empty, every reader column is used in
    /// ordinal order. Fields with no matching source column are skipped.
    /// </summary>
    private void CreateColumnGroups()
    {
      _groups = new List<ESRI.ArcGIS.Mobile.Client.Controls.Groups.Group>();
      using (FeatureDataReader fdr = _feature.GetReadOnlyDataReader())
      {
        bool bRead = fdr.ReadFirst();
        if (!bRead)
        {
          MessageDialog.Show(Resources.ErrorRetrievingFeatureRecord, Resources.Error,
           MessageBoxButtons.OK);
          return;
        }
       
        _groups.Add(CreateLocationGroup());
        FieldCollection fields = _featureSourceInfo.GetViewableFields();

        if (fields.Count > 0)
        {
          foreach (Field field in fields)
          {
            DataColumn feaDC = _feature.FeatureSource.Columns[field.Name];
            if (feaDC != null)
            {
              if (IsColumnQualified(feaDC))
              {
                Group<DataColumn> dataGroup = CreateColumnGroup(fdr, feaDC);
                if (dataGroup != null)
                {
                  _groups.Add(dataGroup);
                }
              }
            }
          }
        }
        else
        {
          for (int i = 0; i < fdr.FieldCount; i++)
          {
            DataColumn dc = fdr.FeatureSource.Columns[i];
            if (IsColumnQualified(dc))
            {
              Group<DataColumn> dataGroup = CreateColumnGroup(fdr, dc);
              if (dataGroup != null)
              {
                _groups.Add(dataGroup);
              }
            }
          }
        }
      }

      // This is evaluated after the reader is disposed and needs both attachments in the source
      // and permission from the feature's source info.
      if (_feature.FeatureSource.AttachmentManager.HasAttachments && _feature.FeatureSourceInfo.AllowAttachments)
      {
        _groups.Add(CreateAttachmentGroup());
      }

      // Handlers receive the live _groups list, so any groups they add, remove or reorder are what
      // GroupView displays.
      if (_creatingViewGroupsArgs != null)
      {
        _creatingViewGroupsArgs(this, new CreatingViewGroupsEventArgs(_groups, this.Feature));
      }

      GroupView.Groups.Clear();
      foreach (Controls.Groups.Group group in _groups)
      {
        GroupView.Groups.Add(group);
      }
    }

    /// <summary>
    /// The group is tagged with the geometry column. Its first item is a bold caption and its
    /// second item is filled according to the geometry type. Empty or invalid geometry gives fixed
    /// text. A point shows its formatted coordinate. A polyline shows the first measurement. A
    /// polygon shows the second measurement when exactly two are returned, or the first when one is
    /// returned. Any other geometry type leaves the text blank.
    /// </summary>
    private Controls.Groups.Group CreateLocationGroup()
    {
      DataColumn dc = _feature.FeatureSource.Columns[_feature.FeatureSource.GeometryColumnIndex];
      Group<DataColumn> group = new Group<DataColumn>(dc);

      TextItem item = new TextItem(Resources.CollectPointFeature);
      item.Style = TextItemStyle.Bold;
      item.Selectable = false;
      item.Multiline = false;
      group.Items.Add(item);
      TextItem item2 = new TextItem();
      item.Selectable = false;
      group.Items.Add(item2);
      if (Feature.Geometry.IsEmpty || !Feature.Geometry.IsValid)
      {
        item2.Text = "Invalid Geometry";
        return group;
      }
      if (Feature.FeatureSource.GeometryType == GeometryType.Point)
      {
        Point p = Feature.Geometry as Point;
        item2.Multiline = true;
        item2.Text = Utility.ConvertMapCoordinateFormat(p.Coordinate, MobileApplication.Current.Settings.CoordinateDisplayFormat, true);
      }
      else if (Feature.FeatureSource.GeometryType == GeometryType.Polyline)
      {
        Polyline p = Feature.Geometry as Polyline;
        IList<string> measures = MeasureUtility.GetMeasurementsInRecommendedUnit(p, MobileApplication.Current.Settings.UnitSystem);
        if (measures.Count > 0)
        {
          item2.Text = measures[0];
        }
      }
      else if (Feature.FeatureSource.GeometryType == GeometryType.Polygon)
      {
        Polygon p = Feature.Geometry as Polygon;
        IList<string> measures = MeasureUtility.GetMeasurementsInRecommendedUnit(p, MobileApplication.Current.Settings.UnitSystem);
        if (measures.Count == 2)
        {
          item2.Text = measures[1];
        }
        else if (measures.Count == 1)
        {
          item2.Text = measures[0];
        }
      }
      return group;
    }

    /// <summary>
    /// Excludes the geometry, FID and GlobalID columns. Subclasses can override this to filter more
    /// columns.
    /// </summary>
    protected virtual bool IsColumnQualified(DataColumn dc)
    {
      if (dc.ColumnName == Feature.FeatureSource.GeometryColumnName ||
        dc.ColumnName == Feature.FeatureSource.FidColumnName ||
        dc.ColumnName == Feature.FeatureSource.GlobalIdColumnName)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// The DataColumn here only carries the caption and the group tag and is not part of the
    /// feature source. The text is "&lt;", the count and a space, followed by a resource suffix.
    /// For example, three attachments give "&lt;3 " followed by the ItemsToTap text, and none gives
    /// "&lt;0 " followed by Items.
    /// </summary>
    private Group<DataColumn> CreateAttachmentGroup()
    {
      DataColumn dc = new DataColumn(Resources.Attachment);
      Group<DataColumn> group = new Group<DataColumn>(dc);

      TextItem item = new TextItem(dc.ColumnName);
      item.Selectable = false;
      item.Multiline = true;
      item.Style = TextItemStyle.Bold;
      group.Items.Add(item);

      dc = group.Tag;
      Item item2 = null;
      string text = string.Empty;
      if (this.Feature.GetAttachmentItems().Count > 0)
      {
        text = string.Format("<{0} ", this.Feature.GetAttachmentItems().Count) + Resources.ItemsToTap;
      }
      else
      {
        text = string.Format("<{0} ", this.Feature.GetAttachmentItems().Count) + Resources.Items;
      }
      item2 = new TextItem(text);
      item2.Selectable = false;
      ((TextItem)item2).Multiline = true;
      ((TextItem)item2).Style = TextItemStyle.Normal;
      group.Items.Add(item2);
      // The click handler is attached only when there is at least one attachment, so an empty
      // group does nothing when tapped.
      if (Feature.GetAttachmentItems().Count > 0)
      {
        group.Clicked += new System.EventHandler(AttachmentGroupClicked);
      }
      return group;
    }

    private void AttachmentGroupClicked(object sender, System.EventArgs e)
    {
      // The finally block restores the cursor even when creating the page or making the transition
      // throws.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        AttachmentsPage page = new AttachmentsPage(_feature);
        MobileApplication.Current.Transition(page,true);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private Group<DataColumn> CreateColumnGroup(FeatureDataReader fdr, DataColumn dc)
    {
      // Builds a bold caption item from the field's display caption, then CreateGroupAttributes
      // adds the value item beneath it.
      string dataDisplayCaption = Feature.FeatureSourceInfo.GetFieldDisplayCaption(dc.ColumnName);

      Group<DataColumn> group = new Group<DataColumn>(dc);
      TextItem item = new TextItem(dataDisplayCaption);
      item.Selectable = false;
      item.Multiline = true;
      item.Style = TextItemStyle.Bold;
      group.Items.Add(item);
      CreateGroupAttributes(fdr, group);
      return group;
    }

    /// <summary>
    /// The column type decides the value item. Blob picture columns are decoded from bytes,
    /// Bitmap-typed columns are read directly, and all other columns are shown as text or links. A
    /// null picture value shows NotDefined, and an OutOfMemoryException while reading a picture
    /// shows a too-large message. A non-null but empty blob leaves item null, so the group keeps
    /// only its caption.
    /// </summary>
    protected virtual void CreateGroupAttributes(FeatureDataReader fdr, Group<DataColumn> group)
    {
      DataColumn dataBinding = group.Tag;
      int columnOrdinal = fdr.GetOrdinal(dataBinding.ColumnName);
      Item item = null;
      if (Utility.IsBlobPictureColumn(dataBinding))
      {
        try
        {
          if (!fdr.IsDBNull(columnOrdinal))
          {
            byte[] pictureBuffer = fdr.GetBlob(columnOrdinal);
            if ((pictureBuffer != null) && (pictureBuffer.Length > 0))
            {
              using (MemoryStream stream = new MemoryStream(pictureBuffer))
              {
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(stream);
                if (b != null)
                {
                  PictureItem pictureItem = new PictureItem();
                  pictureItem.Bitmap = b;
                  pictureItem.Activated += new System.EventHandler(PictureBoxClick);
                  item = pictureItem;
                  // The bitmap is registered for release when the page goes back or is disposed,
                  // and is added only once.
                  if (!_disposable.Contains(b))
                  {
                    _disposable.Add(b);
                  }
                }
              }
            }
          }
          else
          {
            item = new TextItem(Resources.NotDefined);
            ((TextItem)item).Selectable = false;
            ((TextItem)item).Multiline = false;
            ((TextItem)item).Style = TextItemStyle.Normal;
          }
        }
        catch (System.OutOfMemoryException)
        {
          Cursor.Current = Cursors.WaitCursor;
          GC.WaitForPendingFinalizers();
          Cursor.Current = Cursors.Default;
          item = new TextItem(Resources.NoPreviewAvailablePictureTooLarge);
          ((TextItem)item).Selectable = false;
          ((TextItem)item).Multiline = true;
          ((TextItem)item).Style = TextItemStyle.Normal;
        }
      }
      else if (dataBinding.DataType == typeof(System.Drawing.Bitmap))
      {
        try
        {        
          if (!fdr.IsDBNull(columnOrdinal))
          {
            System.Drawing.Bitmap b = (System.Drawing.Bitmap)fdr[dataBinding.ColumnName];
            if (b != null)
            {              
              PictureItem pictureItem = new PictureItem();
              pictureItem.Bitmap = b;
              pictureItem.Activated += new System.EventHandler(PictureBoxClick);
              item = pictureItem;
              _disposable.Add(b);             
            }
          }
          else
          {
            item = new TextItem(Resources.NotDefined);
            ((TextItem)item).Selectable = false;
            ((TextItem)item).Multiline = false;
            ((TextItem)item).Style = TextItemStyle.Normal;
          }
        }
        catch (System.OutOfMemoryException)
        {
          Cursor.Current = Cursors.WaitCursor;
          GC.WaitForPendingFinalizers();
          Cursor.Current = Cursors.Default;
          item = new TextItem(Resources.NoPreviewAvailablePictureTooLarge);
          ((TextItem)item).Selectable = false;
          ((TextItem)item).Multiline = true;
          ((TextItem)item).Style = TextItemStyle.Normal;
        }
      }
      else
      {
        // The raw value is read only so disposable objects can be registered. The displayed text
        // comes from GetTextValue.
        object obj = fdr[columnOrdinal];
        IDisposable disposable = obj as IDisposable;
        if (disposable != null)
        {
          if (!_disposable.Contains(disposable))
          {
            _disposable.Add(disposable);
          }
        }
        // The pattern matches anywhere in the text, for example "(555) 123-4567" or "Call
        // (555)123-4567". The resulting link carries the whole field text, not just the matched
        // part.
        Regex regex = new Regex(@"\([0-9]{3}\)\s*[0-9]{3}-[0-9]{4}");
        string text = GetTextValue(fdr, columnOrdinal);

        Match match = null;
        if (!string.IsNullOrEmpty(text))
        {
          match = regex.Match(text);
        }
        if (SystemState.PhoneRadioPresent && !SystemState.PhoneRadioOff && match != null && match != Match.Empty)
        {
          LinkItem linkItem = new LinkItem(text);
          linkItem.Selectable = true;
          linkItem.Activated += new System.EventHandler(PhoneNumberClick);
          item = linkItem;
        }
        else if (text.ToLower().StartsWith("http://") || text.ToLower().StartsWith("https://"))
        {
          LinkItem linkItem = new LinkItem(text);
          linkItem.Selectable = true;
          linkItem.Activated += new System.EventHandler(LinkClick);
          item = linkItem;
        }
        else
        {
          item = new TextItem(text);
          ((TextItem)item).Selectable = false;
          ((TextItem)item).Multiline = true;
          ((TextItem)item).Style = TextItemStyle.Normal;
        }
      }
      if (item != null)
      {
        group.Items.Add(item);
      }
    }

    /// <summary>
    /// By default this calls Feature.GetValueConsiderDomain. Subclasses can override it to change
    /// how each non-picture value is shown.
    /// </summary>
    protected virtual string GetTextValue(FeatureDataReader fdr, int ordinal)
    {
      return Feature.GetValueConsiderDomain(fdr, ordinal);
    }

    /// <summary>
    /// Saves the tapped bitmap to a project temporary file and opens that file. Any exception is
    /// swallowed, so a failed save or open only restores the cursor.
    /// </summary>
    private void PictureBoxClick(object sender, System.EventArgs e)
    {
      try
      {
        Cursor.Current = Cursors.WaitCursor;
        PictureItem pic = (PictureItem)sender;
        FileInfo file = MobileApplication.Current.Project.GetTemporaryFile(".jpg");
        pic.Bitmap.Save(file.FullName, ImageFormat.Png);
        Utility.OpenFile(file.FullName);
      }
      catch (System.Exception)
      {
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    private void PhoneNumberClick(object sender, EventArgs e)
    {
      try
      {
        LinkItem linkItem = (LinkItem)sender;
        Phone ph = new Phone();
        // Dials the full link text, which can include words around the number. A failure shows an
        // error dialog.
        ph.Talk(linkItem.Text);
      }
      catch (System.Exception)
      {
        MessageDialog.Show(Resources.ErrorWhenTryingToCall, Resources.Error, MessageBoxButtons.OK);
      }
    }

    private void LinkClick(object sender, System.EventArgs e)
    {
      LinkItem linkItem = (LinkItem)sender;
      // Starts a process on the URL text with empty arguments.
      System.Diagnostics.Process.Start(linkItem.Text, string.Empty);
    }

    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        EditAttributesPage nextPage;
        nextPage = new EditAttributesPage(_feature);
        // The edit page inherits this page's BackPage, so going back from editing returns to the
        // page that opened this one. Any exception during setup is reported with the out-of-memory
        // message.
        nextPage.BackPage = this.BackPage;
        nextPage.TitleBar.Text = Resources.EditFeature;
        nextPage.TitleBar.Refresh();
        MobileApplication.Current.Transition(nextPage,true);
      }
      catch (System.Exception)
      {
        MessageDialog.Show(Resources.OutOfMemoryWhileLoadingData, Resources.Error, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
      }
      finally
      {
        Cursor.Current = Cursors.Default;
      }
    }

    /// <summary>
    /// Disposable values are released before navigating back. Setting the list to null keeps
    /// Dispose from releasing them a second time.
    /// </summary>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      if (_disposable != null)
      {
        foreach (IDisposable dispose in _disposable)
        {
          if (dispose != null)
          {
            dispose.Dispose();
          }
        }
        _disposable.Clear();
        _disposable = null;
      }
      _groups = null;
      base.LeftSoftKeyClick(sender, e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Releases collected disposables only if LeftSoftKeyClick has not already done so.
      if (disposing && (_disposable != null))
      {
        foreach (IDisposable dispose in _disposable)
        {
          if (dispose != null)
          {
            dispose.Dispose();
          }
        }
        _disposable.Clear();
        _disposable = null;
      }
      base.Dispose(disposing);
    }
  }
}
