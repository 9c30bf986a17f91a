/*
 * Shows the HTML content of a map popup or of an identify result in a borderless, resizable window
 * that floats over the map, with a tail drawn from the window to the target point. One constructor
 * takes a Popup (for notes, views, KML nodes and other map items) and the other takes an
 * IdentifyItem, so exactly one of _popup and _identifyItem is set, and GetMapItem and GetTarget
 * branch on that choice. Content has its stylesheet prefix handled and is then loaded into the
 * WebBrowser; DocumentCompleted resizes the form to fit when autosizing is on and hooks every link
 * to htmlLink_Click. Load creates the tail and a 100 ms redraw timer, and OnClosed removes the
 * event subscriptions and the tail again. Edit mode replaces the browser with text boxes, and OK
 * writes the name, title and content back to the item.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Mapping;
using Point = System.Drawing.Point;
using View = ESRI.ArcGISExplorer.Mapping.View;
using Button = System.Windows.Forms.Button;

namespace ExplorerCore
{
  /// <summary>
  /// Every handler decides between popup and identify-result behaviour by checking which of _popup
  /// or _identifyItem is non-null, or through GetMapItem and GetTarget.
  /// </summary>
  internal class PopupForm : Globalization.Form
  {
    /// <summary>
    /// Throws ArgumentNullException for a null popup. The map and selection event handlers are
    /// attached first and detached in OnClosed. Content is prepared and loaded before FitOnScreen
    /// runs, and _initializing is cleared last so that OnSizeChanged ignores the sizing done here.
    /// </summary>
    internal PopupForm(Popup popup)
    {
      if (popup == null) throw new ArgumentNullException();
      InitializeComponent();
      _popup = popup;

      // MapItemChanged listener
      MapView.ActiveView.MapDisplay.Map.MapItemChanged += new EventHandler<MapItemEventArgs>(Map_MapItemChanged);

      AppCore.Current.MapItemSelectionChanged += new EventHandler(ExplorerCore_MapItemSelectionChanged);

      // An empty note popup is seeded with the default stylesheet and saved, so the content read
      // next starts with that prefix.
      if (popup.Owner is Note && string.IsNullOrEmpty((popup.Owner as Note).Popup.Content))
        (popup.Owner as Note).Popup.Content = Properties.Resources.DEFAULT_CSS;

      // Comes from the owner when there is one (see GetPopupContent(MapItem)), otherwise from
      // popup.Content.
      string popupContents = GetPopupContent(popup);
      // Workaround because style sheets are not being parsed
      if (popupContents.StartsWith(Properties.Resources.DEFAULT_CSS, StringComparison.OrdinalIgnoreCase))
      {
        // The leading default stylesheet is stripped and remembered. If the rest is a navigable
        // address, the browser navigates to it on its own; otherwise the stylesheet is put back
        // and _stylesheetInUse is cleared, so the HTML is shown with its styles inline.
        _stylesheetInUse = Properties.Resources.DEFAULT_CSS;
        popupContents = popupContents.Remove(0, Properties.Resources.DEFAULT_CSS.Length);
        // For backwards compatibility
        if (!Util.CanNavigate(popupContents))
        {
          popupContents = _stylesheetInUse + popupContents;
          _stylesheetInUse = "";
        }
      }
      else if (popupContents.StartsWith(Properties.Resources.KML_CSS, StringComparison.OrdinalIgnoreCase))
      {
        // Same handling as the default-stylesheet branch, for content that starts with the KML
        // stylesheet.
        _stylesheetInUse = Properties.Resources.KML_CSS;
        popupContents = popupContents.Remove(0, Properties.Resources.KML_CSS.Length);
        // For backwards compatibility
        if (!Util.CanNavigate(popupContents))
        {
          popupContents = _stylesheetInUse + popupContents;
          _stylesheetInUse = "";
        }
      }
      else
      {
        // For backwards compatibility
        if (!Util.CanNavigate(popupContents))
        {
          // For a note or an ownerless popup, text without an XML declaration, an <htm tag or a
          // <style> block gets the default stylesheet prepended. The result is saved back to the
          // stored content, so the next time it opens it takes the first branch.
          if (popup.Owner == null || popup.Owner is Note)
          {
            if (!popupContents.StartsWith("<?xml") && !popupContents.Contains("<htm") &&
                !popupContents.Contains("<style>"))
            {
              popupContents = Properties.Resources.DEFAULT_CSS + popupContents;
              if (popup.Owner is Note)
              {
                (popup.Owner as Note).Popup.Content = popupContents;
              }
              else
              {
                popup.Content = popupContents;
              }
            }
          }
          else if (!(popup.Owner is KmlNode))
          {
            // Some other map item
            popupContents = Properties.Resources.DEFAULT_CSS + popup.Content;
            // Owners that are neither notes nor KML nodes get the default stylesheet prepended to
            // popup.Content, not to the owner-derived text, and it is saved. KML text stays as
            // GetPopupContent built it.
            popup.Content = popupContents;
          }
        }
      }

      // Size and placement settings come from the KML layer for KML nodes and from the popup
      // otherwise. A null value is replaced by a default instance.
      if (popup.Owner is KmlNode)
      {
        KmlNode node = popup.Owner as KmlNode;
        _popupProperties = node.KmlLayer.PopupSizePosition;
      }
      else
      {
        _popupProperties = popup.PopupSizePosition;
      }
      if (_popupProperties == null) //for backwards compatibility
      {
        _popupProperties = new PopupSizePositionProperties();
      }

      // When the stored size is not applied, the form starts at its designer Size and
      // ResizeToFitContent later sizes it to the loaded document.
      _autoSize = !_popupProperties.ApplySize;


      SetPopupContent(popupContents, popup.Owner is KmlNode, Util.CanNavigate(popupContents));

      FitOnScreen(_autoSize ? Size : _popupProperties.PopupSize);

      {
        // A note with valid geometry shows its symbol, a KML node gets an icon chosen by its type,
        // a view gets the view icon, and everything else gets the generic popup image.
        if (popup.Owner is Note && Note.HasValidGeometry(popup.Owner as Note))
          SetItemIcon((popup.Owner as Note).Graphic.Symbol);
        else if (popup.Owner is KmlNode)
          SetItemIcon(popup.Owner as KmlNode);
        else if (popup.Owner is View)
          pictureBox1.Image = Properties.Resources.View16;
        else
          pictureBox1.Image = Properties.Resources.Popup;
      }
      {
        // Edit and email are shown only for notes and views. Go-to needs a target point or a view,
        // and locate needs an owner.
        editButton.Visible = emailButton.Visible = popup.Owner is Note || popup.Owner is View;
      }
      {
        gotoButton.Visible = popup.GetTarget() != null || popup.Owner is View;
        locateButton.Visible = popup.Owner != null;
      }
      {
        // Create-note, together with email, is turned on only for KML graphics nodes. Those nodes
        // are kept in _kmlNode for the email and create-note handlers.
        createNoteButton.Visible = false;
        if (popup.Owner is KmlNode)
        {
          KmlNode kmlNode = popup.Owner as KmlNode;
          if (kmlNode.NodeType == KmlNodeType.Graphics)
          {
            _kmlNode = popup.Owner as KmlNode;
            emailButton.Visible = true;
            createNoteButton.Visible = true;
          }
        }
      }
      titleLabel.Font = SystemFonts.CaptionFont;
      titleLabel.Text = popup.Title;
      // From here on OnSizeChanged records user resizes into the popup properties.
      _initializing = false;
    }

    /// <summary>
    /// Builds the form for an identify result and uses its Html as is, with no stylesheet handling.
    /// A null identifyItem fails with NullReferenceException when PopupProperties is read.
    /// </summary>
    internal PopupForm(IdentifyItem identifyItem)
    {
      InitializeComponent();
      _identifyItem = identifyItem;

      // MapItemChanged listener
      MapView.ActiveView.MapDisplay.Map.MapItemChanged += new EventHandler<MapItemEventArgs>(Map_MapItemChanged);

      AppCore.Current.MapItemSelectionChanged += new EventHandler(ExplorerCore_MapItemSelectionChanged);

      _popupProperties = identifyItem.PopupProperties;
      if (_popupProperties == null) //for backwards compatibility
      {
        _popupProperties = new PopupSizePositionProperties();
      }

      _autoSize = !_popupProperties.ApplySize;


      SetPopupContent(_identifyItem.Html, false, Util.CanNavigate(_identifyItem.Html));

      FitOnScreen(_autoSize ? Size : _popupProperties.PopupSize);

      {
        // Uses a 20x20 bitmap of the symbol and falls back to the generic popup image when there
        // is no symbol or GetBitmap returns null.
        Image img = null;
        if (identifyItem.Symbol != null)   
          img = identifyItem.Symbol.GetBitmap(20, 20);

        if (img == null)
          img = Properties.Resources.Popup;

        pictureBox1.Image = img; 
      }

      // Email and create-note are hidden for envelope and multipoint results; other geometries
      // keep the designer visibility.
      if (_identifyItem.Geometry != null &&
          ((_identifyItem.Geometry.GeometryType == GeometryType.Envelope) ||
          (_identifyItem.Geometry.GeometryType == GeometryType.Multipoint)))
      {
        emailButton.Visible = false;
        createNoteButton.Visible = false;
      }
      editButton.Visible = false;
      // Edit is always hidden for results. Go-to is shown when there is a geometry or a clicked
      // point, which are the two sources GetTarget uses.
      gotoButton.Visible = identifyItem.Geometry != null || identifyItem.ClickedPoint != null;
      locateButton.Enabled = true;

      titleLabel.Font = SystemFonts.CaptionFont;
      titleLabel.Text = identifyItem.Name;
      _initializing = false;
    }
    #region Private Data
    /// <summary>
    /// True until a constructor finishes; OnSizeChanged returns early while it is set.
    /// </summary>
    private bool _initializing = true;
    private IdentifyItem _identifyItem = null;
    private KmlNode _kmlNode = null;
    private Popup _popup = null;
    /// <summary>
    /// Path of the XML document that SetPopupContent last wrote.
    /// </summary>
    private string _tempXmlFileName = null;
    private bool _autoSize;
    private bool _pinned = false;
    /// <summary>
    /// Set only while OnSizeChanged or okButton_Click writes back to the popup; exposed read-only
    /// through SuspendRefresh.
    /// </summary>
    private bool _suspendRefresh = false;
    /// <summary>
    /// Null when there is no target, in which case the Move handler and the timer are never set up.
    /// </summary>
    private PopupTail _tail = null;
    /// <summary>
    /// Stylesheet taken off the content for display or editing and prepended again by
    /// okButton_Click; empty when there is none.
    /// </summary>
    private string _stylesheetInUse = "";
    private ExplorerTimer _tailRedrawTimer = null;
    /// <summary>
    /// Last bounds given to the tail, in map client coordinates with a negative height. Each timer
    /// tick compares against it so that redraws happen only on change.
    /// </summary>
    private Rectangle _currentBounds;
    private PopupSizePositionProperties _popupProperties;
    #endregion

    /// <summary>
    /// For popups this delegates to Popup.GetTarget. For results it prefers the clicked point, then
    /// the geometry's label point, and returns null when neither exists.
    /// </summary>
    private ESRI.ArcGISExplorer.Geometry.Point GetTarget()
    {
      if (_popup != null)
        return _popup.GetTarget();
      else if (_identifyItem != null)
      {
        if (_identifyItem.ClickedPoint != null)
          return _identifyItem.ClickedPoint;
        else if (_identifyItem.Geometry != null)
          return _identifyItem.Geometry.GetLabelPoint();
      }
      return null;
    }

    /// <summary>
    /// The identify branch returns IdentifyItem.MapItem, which the callers check for null before
    /// use.
    /// </summary>
    private MapItem GetMapItem()
    {
      if (_popup != null)
        return _popup.Owner;
      else
        return _identifyItem.MapItem;
    }

    /// <summary>
    /// The tail is created only when there is a target. Move updates the tail at once, and the 100
    /// ms timer also catches bounds changes that raise no Move, such as a resize.
    /// </summary>
    private void PopupForm_Load(object sender, EventArgs e)
    {
      toolTip1.SetToolTip(pinButton, (this.Pinned) ? Properties.Resources.UnpinTooltip : Properties.Resources.PinTooltip);

      ESRI.ArcGISExplorer.Geometry.Point p = GetTarget();
      if (p != null)
      {
        _tail = new PopupTail(BoundsRelativeToMapDisplay, p);
        MapView.ActiveView.MapDisplay.AddPopupTail(_tail);

        this.Move += PopupForm_Move;

        _tailRedrawTimer = new ExplorerTimer();
        _tailRedrawTimer.Interval = 100;
        _tailRedrawTimer.Tick += _tailRedrawTimer_Tick;
        _tailRedrawTimer.Start();

        _currentBounds = BoundsRelativeToMapDisplay;
        MapView.ActiveView.MapDisplay.Invalidate();
      }
    }

    /// <summary>
    /// Acts only when the bounds differ from _currentBounds. It then moves the tail, invalidates
    /// the map display and stores the new bounds.
    /// </summary>
    private void _tailRedrawTimer_Tick(object sender, EventArgs e)
    {
      if (_tail != null)
      {
        Rectangle bounds = BoundsRelativeToMapDisplay;
        if (_currentBounds != bounds)
        {
          _tail.UpdateCoordinates(bounds, GetTarget());
          if (MapView.ActiveView != null)
          {
            MapView.ActiveView.MapDisplay.Invalidate();
          }
          _currentBounds = bounds;
        }
      }
    }

    /// <summary>
    /// Keeps _currentBounds and the tail in step while the form is dragged.
    /// </summary>
    private void PopupForm_Move(object sender, EventArgs e)
    {
      if (_tail != null)
      {
        _currentBounds = BoundsRelativeToMapDisplay;
        _tail.UpdateCoordinates(_currentBounds, GetTarget());
      }
    }

    /// <summary>
    /// Converts the form's top-left corner into map control client coordinates and keeps the form's
    /// width with a negated height. For example, a 300x200 form at client point (50, 80) gives
    /// Rectangle(50, 80, 300, -200). Returns Rectangle.Empty when there is no active view.
    /// </summary>
    private Rectangle BoundsRelativeToMapDisplay
    {
      get
      {
        if (MapView.ActiveView == null)
          return Rectangle.Empty;

        //Client coordinates
        Point clientPoint = MapView.ActiveView.MapControl.PointToClient(this.Location);

        return new Rectangle(clientPoint.X,clientPoint.Y, this.Bounds.Width, -this.Bounds.Height);
      }
    }

    /// <summary>
    /// Automatic placement anchors at the target's point, or at the control centre when there is no
    /// target. Other placements use GetPopupPoint. The client point is converted to screen
    /// coordinates, and Util.FitRectangle fits the position and desired size into the popup work
    /// area.
    /// </summary>
    private void FitOnScreen(Size desiredSize , PopupPositionPlacement position)
    {
      Point clientPoint;
      if (position == PopupPositionPlacement.Automatic)
      {
        //Try to display popup directly above top (world will be vertical) or to left of top (from
        //globe viewer) with respect to screen position of the parent.

        //Get screen points of the popup parent.
        clientPoint = new Point(MapView.ActiveView.MapControl.Width / 2,
          MapView.ActiveView.MapControl.Height / 2);

        ESRI.ArcGISExplorer.Geometry.Point target = GetTarget();
        if (target != null)
          clientPoint = MapView.ActiveView.MapDisplay.ConvertToScreenPoint(target);

        //If the map item is off-screen set the point to the center
        if (clientPoint.X <= 0 || clientPoint.X > MapView.ActiveView.MapControl.Width ||
          clientPoint.Y <= 0 || clientPoint.Y > MapView.ActiveView.MapControl.Height)
        {
          clientPoint.X = MapView.ActiveView.MapControl.Width / 2;
          clientPoint.Y = MapView.ActiveView.MapControl.Height / 2;
        }
      }
      else
      {
        clientPoint = GetPopupPoint(position, desiredSize);
      }

      //Convert to screen points for the popup to use.
      Point screenPoint = MapView.ActiveView.MapControl.PointToScreen(clientPoint);

      // make sure the size does not exceed the working area
      Rectangle r = Util.FitRectangle(Util.GetPopupWorkArea(), screenPoint, desiredSize);
      this.SetBounds(r.Left, r.Top, r.Width, r.Height);
    }

    /// <summary>
    /// Automatic placement, or no properties, passes Size.Empty because that case ignores the size.
    /// Fixed placements pass desiredSize for the centred x offset. Util.FitRectangle then fits the
    /// result into the work area.
    /// </summary>
    private void FitOnScreen(Size desiredSize)
    {
      Point clientPoint = Point.Empty;
      if (_popupProperties == null)
        clientPoint = GetPopupPoint(PopupPositionPlacement.Automatic, Size.Empty);
      else if (_popupProperties.PopupPosition == PopupPositionPlacement.Automatic)
        clientPoint = GetPopupPoint(PopupPositionPlacement.Automatic, Size.Empty);
      else
        clientPoint = GetPopupPoint(_popupProperties.PopupPosition , desiredSize);

      //Convert to screen points for the popup to use.
      Point screenPoint = MapView.ActiveView.MapControl.PointToScreen(clientPoint);

      // make sure the size does not exceed the working area
      Rectangle r = Util.FitRectangle(Util.GetPopupWorkArea(), screenPoint, desiredSize);
      this.SetBounds(r.Left, r.Top, r.Width, r.Height);
    }

    /// <summary>
    /// Returns a point in map control client coordinates. Corners and edges use 0, half, or the
    /// full width and height, and the centre placements add half the desired width to x. For
    /// example, with an 800x600 control and a 300-wide popup, MiddleCenter gives (550, 300).
    /// Unknown values give Point.Empty.
    /// </summary>
    private Point GetPopupPoint(PopupPositionPlacement position, Size desiredSize)
    {
      switch (position)
      {
        case PopupPositionPlacement.Automatic:
          {
            //Get screen points of the popup parent.
            Point clientPoint = new Point(MapView.ActiveView.MapControl.Width / 2,
              MapView.ActiveView.MapControl.Height / 2);

            ESRI.ArcGISExplorer.Geometry.Point target = GetTarget();
            if (target != null)
              clientPoint = MapView.ActiveView.MapDisplay.ConvertToScreenPoint(target);

            //If the map item is off-screen set the point to the center
            if (clientPoint.X <= 0 || clientPoint.X > MapView.ActiveView.MapControl.Width ||
              clientPoint.Y <= 0 || clientPoint.Y > MapView.ActiveView.MapControl.Height)
            {
              clientPoint.X = MapView.ActiveView.MapControl.Width / 2;
              clientPoint.Y = MapView.ActiveView.MapControl.Height / 2;
            }
            return clientPoint;
          }
        case PopupPositionPlacement.TopLeft:
          {
            return new Point(0, 0);
          }
        case PopupPositionPlacement.TopCenter:
          {
            return new Point((MapView.ActiveView.MapControl.Width / 2) + (desiredSize.Width / 2), 0);
          }
        case PopupPositionPlacement.TopRight:
          {
            return new Point((MapView.ActiveView.MapControl.Width), 0);
          }
        case PopupPositionPlacement.MiddleLeft:
          {
            return new Point(0, MapView.ActiveView.MapControl.Height / 2);
          }
        case PopupPositionPlacement.MiddleCenter:
          {
            return new Point((MapView.ActiveView.MapControl.Width / 2) + (desiredSize.Width / 2),
              (MapView.ActiveView.MapControl.Height / 2));
          }
        case PopupPositionPlacement.MiddleRight:
          {
            return new Point((MapView.ActiveView.MapControl.Width), (MapView.ActiveView.MapControl.Height / 2));
          }
        case PopupPositionPlacement.BottomLeft:
          {
            return new Point(0, (MapView.ActiveView.MapControl.Height));
          }
        case PopupPositionPlacement.BottomCenter:
          {
            return new Point((MapView.ActiveView.MapControl.Width / 2) +
              (desiredSize.Width / 2), (MapView.ActiveView.MapControl.Height));
          }
        case PopupPositionPlacement.BottomRight:
          {
            return new Point((MapView.ActiveView.MapControl.Width), (MapView.ActiveView.MapControl.Height));
          }
        default:
          return Point.Empty;
      }      
    }

    /// <summary>
    /// Prefers the owner's content so that note, view and KML text is read from the item itself.
    /// </summary>
    private string GetPopupContent(Popup popup)
    {
      if (popup.Owner != null)
        return GetPopupContent(popup.Owner);
      else
        return popup.Content;
    }

    /// <summary>
    /// Null gives an empty string. Notes and views return their stored popup content unchanged, KML
    /// nodes get a rebuilt HTML page, and any other item yields only its name.
    /// </summary>
    private string GetPopupContent(MapItem mapItem)
    {
      if (mapItem == null)
        return "";
      else if (mapItem is Note)
        return (mapItem as Note).Popup.Content;
      else if (mapItem is View)
        return (mapItem as View).Popup.Content;
      else if (mapItem is KmlNode)
      {
        KmlNode kmlNode = mapItem as KmlNode;
        // Trimming keeps the text between the 7-character "[CDATA[" and the 2-character "]]". For
        // example, "[CDATA[<b>x</b>]]" (17 characters) becomes Substring(7, 8), which is
        // "<b>x</b>".
        string kmlPopup = kmlNode.Popup.Content;

        // Work-around for Google bug where sometimes the CDATA tag gets included 
        // in Balloon text
        if (kmlPopup.StartsWith("[CDATA[") && kmlPopup.EndsWith("]]"))
          kmlPopup = kmlPopup.Substring("[CDATA[".Length, kmlPopup.Length - "]]".Length - "[CDATA[".Length);

        // Work-around to cscale kml popups.. max font size 6.. which looks bad in popups
        kmlPopup = kmlPopup.Replace(@"<font size=2", "<font size=1");
        // The replacements run in ascending order, so a size that has just been lowered is not
        // lowered again. For example, size=4 becomes 2 and then stays 2, while 2 and 3 both become
        // 1.
        kmlPopup = kmlPopup.Replace(@"<font size=3", "<font size=1");
        kmlPopup = kmlPopup.Replace(@"<font size=4", "<font size=2");
        kmlPopup = kmlPopup.Replace(@"<font size=5", "<font size=3");
        kmlPopup = kmlPopup.Replace(@"<font size=6", "<font size=4");
        kmlPopup = kmlPopup.Replace(@"<font size=7", "<font size=5");

        // Both stay empty when the node has no colour, and then the body tag gets only spaces.
        string popupBackColorAttribute = "";
        string popupTextColorAttribute = "";

        if (kmlNode.HasPopupColor)
        {
          Color color = kmlNode.PopupColor;
          // Written as six hex digits with alpha dropped; R=255, G=128, B=0 gives bgColor=#FF8000.
          popupBackColorAttribute = "bgColor=#" + string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        if (kmlNode.HasPopupTextColor)
        {
          Color color = kmlNode.PopupTextColor;
          popupTextColorAttribute = "text=#" + string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        // See if the balloon contains an img tag that references a local file
        // The identified kml has been exploded to a temp folder, so ensure that the img tag
        // references the temp folder
        kmlPopup = kmlPopup.Replace(@"<img src=""./icons",
        @"<img src=""" + System.IO.Path.GetTempPath() + @"KmlIdentify\icons");

        // The ./icons image paths were rewritten above to the KmlIdentify\icons folder under the
        // temp path. The page starts with <html>, not with the stylesheet, so the constructor's
        // KML-stylesheet prefix branch does not match it.
        return "<html><head>" + Properties.Resources.KML_CSS + "</head>" +
               "<body " + popupBackColorAttribute + " " + popupTextColorAttribute + ">" + kmlPopup + "</body></html>";
      }
      else
        return mapItem.Name;
    }
    
    /// <summary>
    /// Events for other items are ignored. The status checks are independent: a name change updates
    /// the caption and title (popups only), a symbology change refreshes a note's icon, removal
    /// closes the form, and a geometry or position change moves the tail target using the stored
    /// bounds.
    /// </summary>
    private void Map_MapItemChanged(object sender, MapItemEventArgs e)
    {
      MapItem thisMapItem = GetMapItem();
      if (e.MapItem != thisMapItem)
        return;

      if (e.Status == MapItemChangeStatus.Name)
      {
        if (_identifyItem == null) //dont update name for result
        {
          textBoxCaption.Text = thisMapItem.Name;
          titleLabel.Text = textBoxCaption.Text;
          Invalidate();
        }
      }
      if (e.Status == MapItemChangeStatus.Symbology)
      {
        if (thisMapItem is Note)
          SetItemIcon((thisMapItem as Note).Graphic.Symbol);
      }
      if (e.Status == MapItemChangeStatus.Removed ||
          e.Status == MapItemChangeStatus.Removed)
      {
        // Closing runs OnClosed, which detaches this handler and removes the tail.
        Close();
      }
      if (e.Status == MapItemChangeStatus.Geometry ||
          e.Status == MapItemChangeStatus.Position)
      {
        if (_popup != null && _popup.Owner == e.MapItem)
        {
          if (_tail != null)
          {
            _tail.UpdateCoordinates(_currentBounds, _popup.GetTarget());
          }
        }
      }    
    }

    /// <summary>
    /// Highlights the form when its map item is in the selection and clears the highlight
    /// otherwise. For results with no map item, null is passed to Contains.
    /// </summary>
    private void ExplorerCore_MapItemSelectionChanged(object sender, EventArgs e)
    {
      bool bSelected = AppCore.Current.SelectedItems.Contains(GetMapItem());
      if (bSelected)
        DoActivate();
      else
        DoDeactivate();
    }

    /// <summary>
    /// The active colour matches the designer's default BackColor. Only flat buttons directly on
    /// the form get their border colour matched; controls inside panel1 are not visited.
    /// </summary>
    private void UpdateFormStyles(bool isActive)
    {
      this.BackColor = isActive ? SystemColors.GradientInactiveCaption : SystemColors.Control;

      //ensure that the buttons' border is in-sync with the form's background color
      foreach (var ctl in this.Controls)
      {
        if (ctl is Button)
        {
          if ((ctl as Button).FlatStyle == FlatStyle.Flat)
          {
            (ctl as Button).FlatAppearance.BorderColor = this.BackColor;
          }
        }
      }
    }

    private void DoActivate()
    {
      UpdateFormStyles(true);
    }

    private void DoDeactivate()
    {
      UpdateFormStyles(false);
    }

    /// <summary>
    /// Unlike the identify constructor, this has no fallback image when GetBitmap returns nothing.
    /// </summary>
    private void SetItemIcon(Symbol symbol)
    {
      pictureBox1.Image = symbol.GetBitmap(20, 20);
    }
    
    /// <summary>
    /// Starts from the white stickpin. Containers get a folder icon. Path, polygon and model nodes
    /// pass a template icon, the colour at pixel (0,0) of the magenta resource and the node colour
    /// to GraphicsUtils.RecolorImage. Icon nodes use their own image scaled to 16x16, keeping the
    /// stickpin when they have none. Other types show a play icon when they carry tour primitives.
    /// </summary>
    private void SetItemIcon(KmlNode kmlNode)
    {
      Bitmap img = Properties.Resources.whitestickpin;
      Bitmap magentaTransparentBoundaries = Properties.Resources.magenta;
      Color cTransparent = magentaTransparentBoundaries.GetPixel(0, 0);
      switch (kmlNode.NodeType)
      {
        case KmlNodeType.Document:
        case KmlNodeType.Folder:
        case KmlNodeType.NetworkLink:
          img = Properties.Resources.KML_Folder16;
          break;
        case KmlNodeType.Overlay:
          img = Properties.Resources.KML_GroundOverlay16;
          break;
        case KmlNodeType.Graphics:
          {
            switch (kmlNode.GraphicsType)
            {
              case KmlGraphicsType.Path:
                img = GraphicsUtils.RecolorImage(Properties.Resources.KML_Line16, cTransparent, kmlNode.Color);
                break;
              case KmlGraphicsType.Polygon:
                img = GraphicsUtils.RecolorImage(Properties.Resources.KML_Polygon16, cTransparent, kmlNode.Color);
                break;
              case KmlGraphicsType.Model:
                img = GraphicsUtils.RecolorImage(Properties.Resources.Extruded_Polygon16, cTransparent, kmlNode.Color);
                break;
              case KmlGraphicsType.Icon:
                if (kmlNode.Image != null)
                  img = GraphicsUtils.ScaleImage(kmlNode.Image, 16, 16);
                break;
            }
          }
          break;
        default:
          if (kmlNode.HasTourPrimitives)
            img = Properties.Resources.Play16;
          break;
      }
      pictureBox1.Image = img;
    }

      /// <summary>
      /// Navigable text is treated as an address and navigated to. Text starting with an XML
      /// declaration is written to a file and navigated to. Anything else is set as DocumentText,
      /// and only that path hides the form while autosizing until ResizeToFitContent sets Opacity
      /// back to 1.
      /// </summary>
      private void SetPopupContent(string text, bool kmlStyleSheet, bool canNavigate)
      {
          if (canNavigate)
              webBrowser1.Navigate(text);
          else if (text.StartsWith("<?xml"))
          {
              // GetTempFileName creates its own empty file; the ".xml" name is a separate file
              // that File.CreateText creates or overwrites.
              _tempXmlFileName = Path.GetTempFileName() + ".xml";
              // Write stream clears contents implicitly.. 
              using (StreamWriter writer = File.CreateText(_tempXmlFileName))
              {
                  writer.Write(text);
              }
              webBrowser1.Navigate(_tempXmlFileName);
          }
          else
          {
              webBrowser1.DocumentText = text;
              if (_autoSize)
                  Opacity = 0;
          }
      }

    private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
    {
      if (e.Url.ToString() == "about:blank")
      {
        // This could be prima-facie evidence of javascript code
        // containing "document.close" or "document.open" calls
      }
    }

    /// <summary>
    /// Runs for every link in the loaded document. Links of the form about:blank#id;action find a
    /// node by id in the same KML layer and act on it. Absolute .kml or .kmz URIs are loaded as
    /// layers, other URLs open in a new window, and anything else is passed to Process.Start.
    /// </summary>
    private void htmlLink_Click(object sender, HtmlElementEventArgs e)
    {
      string href = (sender as HtmlElement).GetAttribute("href");

      MapItem thisMapItem = GetMapItem();

      if ((href.StartsWith("about:blank#")) && 
          (href.Contains(";")) && (thisMapItem is KmlNode))
      {
        // Substring(12) drops the 12-character "about:blank#" prefix; for example,
        // "about:blank#pm1;flyto" gives ["pm1", "flyto"].
        string[] mouseEvents = href.Substring(12).Split(';');
        KmlNode node = (thisMapItem as KmlNode).KmlLayer.FindNodeById(mouseEvents[0]);
        if (node != null)
        {
          string flyToBalloon = (mouseEvents.Length > 1) ? mouseEvents[1] : "";
          // Only the second segment is read and matched by substring, so both actions must share
          // it, as in "pm1;FlyTo_Balloon".
          flyToBalloon = flyToBalloon.ToLower();
          // This form closes before acting, so the target node's popup is opened after this one is
          // gone.
          Close();
          if (flyToBalloon.Contains("flyto"))
          {
            if (node.HasTourPrimitives)
              PlayTourButton.PerformKmlNodeTourPlaylist(node);
            else
              MapView.ActiveView.ZoomTo(node);
          }
          if (flyToBalloon.Contains("balloon"))
          {
            AppCore.PopupManager.Activate(node.Popup);
          }
        }
      }
      else
      {
        // If it is a fully-formed, absolute URI => open in Explorer
        if (Uri.IsWellFormedUriString(href, UriKind.Absolute) &&
            (href.ToLower().EndsWith(".kmz") || href.ToLower().EndsWith(".kml")))
        {
          // If it is a file-uri.. remove file://// 
          if (href.StartsWith("file:///"))
            href = href.Replace("file:///", "");
          else if (href.StartsWith("file://"))
          { 
            href = href.Replace("file://", "");
            href = @"\\" + href;
          }
          Close();
          AddKmlNetworkLink(href);
        }
        else if (Util.IsURL(href))
          webBrowser1.Navigate(href, true);
        else
        {
          System.Diagnostics.Process.Start(href);
        }
      }
      // Stops the event from bubbling and sets its return value to false, so the browser does not
      // follow the link as well.
      e.BubbleEvent = false;
      e.ReturnValue = false;
    }

    /// <summary>
    /// Reuses a loaded layer whose path matches; the last match wins if several match. Otherwise
    /// the URL is opened as a new layer at the top of the map under a progress indicator. In both
    /// cases the layer is selected and zoomed to.
    /// </summary>
    private void AddKmlNetworkLink(string url)
    {
      KmlLayer layer = null;
      foreach (KmlLayer kmlLayer in AppCore.Current.Map.GetMapItems<KmlLayer>())
      {
        if (Util.UrlEqual(url, kmlLayer.Path))
        {
          layer = kmlLayer;
        }
      }

      if (layer == null)
      {
        using (ProgressHelper progress = new ProgressHelper(ESRI.ArcGIS.Desktop.Framework.Application.Name,
          Properties.Resources.LoadingKML, url))
        {
          layer = KmlLayer.Open(new Uri(url), MapView.ActiveView.MapDisplay);
          AppCore.Current.Map.ChildItems.Insert(0, layer);
        }
      }
      AppCore.Current.SelectItem(layer, true);
      MapView.ActiveView.ZoomTo(layer);
    }
  //adding the drop shadow
  private const int CS_DROPSHADOW = 0x00020000;
    /// <summary>
    /// The class style is read when the window handle is created, so the shadow appears from the
    /// first show.
    /// </summary>
    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams cp = base.CreateParams;
        cp.ClassStyle |= CS_DROPSHADOW;
        return cp;
      }
    }

    /// <summary>
    /// A form moved entirely below the working area is pulled back so that its top edge sits 32 px
    /// above the bottom. For example, with a bottom of 1040 and Top at 1100, Top becomes 1008.
    /// </summary>
    protected override void OnMove(EventArgs e)
    {
      base.OnMove(e);
      // Check if Form is off screen but caption is still visible
      Rectangle screen = System.Windows.Forms.Screen.GetWorkingArea(this);
      if (!screen.IntersectsWith(this.Bounds) && this.Top > screen.Bottom)
        this.Location = new Point(this.Left, screen.Bottom - 32);
    }

    /// <summary>
    /// Only popups whose properties apply a fixed size record each resize into PopupSize; identify
    /// results never do.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      //This can be called multiple times throughout deserialization that could cause
      //problems in some scenarios
      base.OnSizeChanged(e);
      if (_initializing)
        return;

      _suspendRefresh = true;
      if (_popup != null) // fpr note, not appliicable for result..
      {
        if (_popupProperties != null && _popupProperties.ApplySize)
          _popupProperties.PopupSize = Size;
       }
      _suspendRefresh = false;
      Invalidate();
    }

    /// <summary>
    /// Activating the form also selects its map item, which in turn raises the selection handler.
    /// </summary>
    protected override void OnActivated(EventArgs e)
    {
      DoActivate();
      MapItem mapItem = GetMapItem();
      if (mapItem != null)
      AppCore.Current.SelectItem(mapItem, false);
      base.OnActivated(e);
    }

    /// <summary>
    /// allow the user to drag-resize the form
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      // Client points within a 10 px corner square or a 5 px edge band return the matching sizing
      // hit-test code; RightToLeftLayout swaps the left and right codes. Any other point returns
      // the caption code, so the borderless form can be dragged from anywhere.
      const int borderw = 5;
      const int cornerw = borderw * 2;
      if (m.Msg == 0x84)
      {
        // Both words are sign-extended so that negative coordinates on other monitors stay
        // negative; an LParam of 0x00C80064 gives x=100 and y=200.
        int x = (int)m.LParam << 16 >> 16;
        int y = (int)m.LParam >> 16;
        Point client = PointToClient(new Point(x, y));
        bool righttoleft = this.RightToLeftLayout;
        if (new Rectangle(Width - cornerw, Height - cornerw, cornerw, cornerw).Contains(client))
          m.Result = (IntPtr)(righttoleft ? 16 : 17);
        else if (new Rectangle(0, Height - cornerw, cornerw, cornerw).Contains(client))
          m.Result = (IntPtr)(righttoleft ? 17 : 16);
        else if (new Rectangle(0, 0, cornerw, cornerw).Contains(client))
          m.Result = (IntPtr)(righttoleft ? 14 : 13);
        else if (new Rectangle(Width - cornerw, 0, cornerw, cornerw).Contains(client))
          m.Result = (IntPtr)(righttoleft ? 13 : 14);
        else if (new Rectangle(Width - borderw, 0, borderw, Height).Contains(client))
          m.Result = (IntPtr)(righttoleft ? 10 : 11);
        else if (new Rectangle(0, 0, borderw, Height).Contains(client))
          m.Result = (IntPtr)(righttoleft ? 11 : 10);
        else
          m.Result = (IntPtr)2;// HTCAPTION
        return;
      }
      base.WndProc(ref m);
    }

    /// <summary>
    /// Undoes the constructor and Load hookups. Removing the handler through a new delegate
    /// instance works because delegates compare by target and method. Focus then returns to the
    /// main application window.
    /// </summary>
    protected override void OnClosed(EventArgs e)
    {
      MapView.ActiveView.MapDisplay.Map.MapItemChanged -= new EventHandler<MapItemEventArgs>(Map_MapItemChanged);
      AppCore.Current.MapItemSelectionChanged -= ExplorerCore_MapItemSelectionChanged;
      if (_tailRedrawTimer != null)
      {
        _tailRedrawTimer.Stop();
      }
      if (_tail != null)
      {
        MapView.ActiveView.MapDisplay.RemovePopupTail(_tail);
      }
      base.OnClosed(e);
      Win32.SetForegroundWindow(ESRI.ArcGIS.Desktop.Framework.Application.Window.Handle);
    }

    /// <summary>
    /// The setter updates the pin image and tooltip and repaints the form, and OnPaint draws the
    /// pinned frame.
    /// </summary>
    public bool Pinned
    {
      get { return _pinned; }
      set
      {
        _pinned = value;
        pinButton.Image = _pinned ? Properties.Resources.pinned : Properties.Resources.unpinned;
        toolTip1.SetToolTip(pinButton, _pinned ? Properties.Resources.UnpinTooltip : Properties.Resources.PinTooltip);
        Invalidate();
      }
    }
    
    public MapItem MapItem
    {
      get 
      { 
        return GetMapItem(); 
      }
    }

    public Popup Popup
    {
      get { return _popup; }
    }

    public IdentifyItem IdentifyItem
    {
      get { return _identifyItem; }
    }

    /// <summary>
    /// okButton's visibility serves as the edit state. Setting a new value runs the edit handler or
    /// the OK handler, which commits; setting the current value does nothing.
    /// </summary>
    public bool EditMode
    {
      get { return okButton.Visible; }
      set
      {
        if (value && !okButton.Visible)
          editButton_Click(this, EventArgs.Empty);

        if (!value && okButton.Visible)
          okButton_Click(this, EventArgs.Empty);
      }
    }

    public bool SuspendRefresh
    {
      get { return _suspendRefresh; }
    }

    /// <summary>
    /// Called when the map display elevation for 3D scene changes. To refresh the pin to look appropriate.
    /// </summary>
    public void ExaggerationChanged()
    {
      // The stored bounds are reused, because only the target's projected position changes.
      if (_tail != null)
      {
        _tail.UpdateCoordinates(_currentBounds, GetTarget());
      }
    }

    #region Button events
    /// <summary>
    /// Hiding goes through the popup manager, keyed by the popup or the identify item.
    /// </summary>
    private void closeButton_Click(object sender, EventArgs e)
    {
      if (_popup != null)
        AppCore.PopupManager.Hide(_popup);
      else
        AppCore.PopupManager.Hide(_identifyItem);
    }

    private void pinButton_Click(object sender, EventArgs e)
    {
      Pinned = !Pinned;
    }

    /// <summary>
    /// Swaps the browser for the caption and content text boxes and back.
    /// </summary>
    private void SetEditMode(bool edit)
    {
      editButton.Visible = !edit;
      webBrowser1.Visible = !edit;
      textBoxCaption.Visible = edit;
      okButton.Visible = edit;
      cancelButton.Visible = edit;
      textBox1.Visible = edit;
    }

    /// <summary>
    /// A leading stylesheet goes into _stylesheetInUse so that only the body is edited. Navigable
    /// content records the default stylesheet, but okButton_Click does not prepend it to navigable
    /// text.
    /// </summary>
    private void editButton_Click(object sender, EventArgs e)
    {
      MapItem item = GetMapItem();
      if (item != null)
      {
        textBoxCaption.Text = item.Name;
        textBox1.Text = GetPopupContent(item);
        // Workaround for styles not getting parsed in TextBox..
        if (textBox1.Text.StartsWith(Properties.Resources.DEFAULT_CSS, StringComparison.OrdinalIgnoreCase))
        {
          _stylesheetInUse = Properties.Resources.DEFAULT_CSS;
          textBox1.Text = textBox1.Text.Remove(0, Properties.Resources.DEFAULT_CSS.Length);
        }
        else if (textBox1.Text.StartsWith(Properties.Resources.KML_CSS, StringComparison.OrdinalIgnoreCase))
        {
          _stylesheetInUse = Properties.Resources.KML_CSS;
          textBox1.Text = textBox1.Text.Remove(0, Properties.Resources.KML_CSS.Length);
        }
        else if (Util.CanNavigate(textBox1.Text))
        {
          _stylesheetInUse = Properties.Resources.DEFAULT_CSS;
        }
        else
        {
          _stylesheetInUse = "";
        }
      }
      SetEditMode(true);
      textBoxCaption.SelectAll();
      textBoxCaption.Focus();
    }

    /// <summary>
    /// Notes and views are renamed. For popups, the title and content are written back with the
    /// remembered stylesheet prepended unless the text is navigable. _autoSize is turned on so the
    /// reloaded content resizes the form to fit.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
      // Save CSS stylesheet in use..
      MapItem mapItem = GetMapItem();
      if (mapItem is Note)
      {
        Note note = mapItem as Note;
        note.Name = textBoxCaption.Text;
        titleLabel.Text = textBoxCaption.Text;
      }
      else if (mapItem is View)
      {
        View view = mapItem as View;
        view.Name = textBoxCaption.Text;
        titleLabel.Text = textBoxCaption.Text;
      }
         
        if (_popup != null)
        {
          //Don't refresh the tail when changing the caption.
          _suspendRefresh = true;
          _popup.Title = textBoxCaption.Text;
          titleLabel.Text = _popup.Title;
          if (!Util.CanNavigate(textBox1.Text))
            textBox1.Text = _stylesheetInUse + textBox1.Text;
          _popup.Content = textBox1.Text;
          _stylesheetInUse = "";
          _suspendRefresh = false;
        }

      //Refresh the size - use the autoSize, so that the engine wont mess with the size..
      _autoSize = true;
      SetPopupContent(textBox1.Text, false, Util.CanNavigate(textBox1.Text));
      
      SetEditMode(false);
    }

    private void cancelButton_Click(object sender, EventArgs e)
    {
      SetEditMode(false);
    }

    /// <summary>
    /// Popups with an owner zoom to that item. Results, and popups without an owner, zoom to the
    /// target point at the current altitude.
    /// </summary>
    private void gotoButton_Click(object sender, EventArgs e)
    {
      MapItem mapItem = GetMapItem();
      if (mapItem != null && _identifyItem == null) 
      {
        MapView.ActiveView.ZoomTo(mapItem);
      }
      else
      {
        ESRI.ArcGISExplorer.Geometry.Point target = GetTarget();
        MapView.ActiveView.ZoomTo(target, MapView.ActiveView.MapDisplay.Altitude);
      }
    }

    /// <summary>
    /// A result is wrapped in a new note with the current viewpoint, a KML graphics node becomes a
    /// note through CreateNoteFromKMLNode, and otherwise the owner is sent. Nothing is sent when no
    /// item results.
    /// </summary>
    private void emailButton_Click(object sender, EventArgs e)
    {
      MapItem sourceMapItem = null;
      
      if (_identifyItem != null)
      {
        Note sourceNote = new Note(_identifyItem.Name, _identifyItem.Geometry, _identifyItem.Symbol);
        sourceNote.Popup.Content = _identifyItem.Html;
        sourceNote.Viewpoint = MapView.ActiveView.GetViewpoint();
        sourceMapItem = sourceNote;
      }
      else if (_kmlNode != null)
      {
        sourceMapItem = CreateNoteFromKMLNode();
      }
      else
      {
        sourceMapItem = GetMapItem();
      }
      
      if (sourceMapItem != null)
      {
        AppCore.Current.EmailItems(sourceMapItem);
      }
    }

    /// <summary>
    /// Polyline and polygon results get a red default line or fill symbol instead of the result's
    /// symbol. The new note is inserted at the top of the map.
    /// </summary>
    private void createNoteButton_Click(object sender, EventArgs e)
    {
      if (_identifyItem != null)
      {
        Symbol symbol = _identifyItem.Symbol;
        if (_identifyItem.Geometry.GeometryType == GeometryType.Polyline)
        {
            // Use default symbol if identified geometry is polyline
            symbol = ESRI.ArcGISExplorer.Mapping.Symbol.CreateLine(System.Drawing.Color.Red);
        }
        else if (_identifyItem.Geometry.GeometryType == GeometryType.Polygon)
        {
            // Use default symbol if identified geometry is polygon
            symbol = ESRI.ArcGISExplorer.Mapping.Symbol.CreateFill(System.Drawing.Color.Red);
        }

        Note newNote = new Note(_identifyItem.Name, _identifyItem.Geometry, symbol);
        newNote.Popup.Content = _identifyItem.Html;
        newNote.Viewpoint = MapView.ActiveView.GetViewpoint();
        AppCore.Current.Map.ChildItems.Insert(0, newNote);
      }
      else if (_kmlNode != null)
      {
        MapItem note = CreateNoteFromKMLNode();
        if (note != null)
        {
          AppCore.Current.Map.ChildItems.Insert(0, note);
        }
      }
    }

    /// <summary>
    /// The layer converts the node. A single note gets the KML stylesheet prepended unless its
    /// content already contains rel = "stylesheet" spelled with those spaces. A folder is returned
    /// unchanged, and any other outcome returns null.
    /// </summary>
    private MapItem CreateNoteFromKMLNode()
    {
      Note note = null;
      string kmlStyleSheet = Properties.Resources.KML_CSS;
      string relStyleSheet = "rel = \"stylesheet\"";

      MapItem sourceMapItem = null;
      KmlLayer layer = _kmlNode.KmlLayer;
      if (layer != null)
        sourceMapItem = layer.CreateNotesFromKmlNode(_kmlNode);

      if (sourceMapItem != null)
      {
        note = sourceMapItem as Note;
        if (note != null)
        {
          string popupContent = note.Popup.Content;
          if (!popupContent.Contains(relStyleSheet))
            note.Popup.Content = kmlStyleSheet + popupContent;
          return note;
        }
        else
        {
          Folder folder = sourceMapItem as Folder;
          if (folder != null)
            return folder;
        }
      }
      return null;
    }

    /// <summary>
    /// Makes the contents view visible and scrolls it to the item.
    /// </summary>
    private void locateButton_Click(object sender, EventArgs e)
    {
      MapItem mapItem = GetMapItem();
      if (mapItem != null)
      {
        ContentsDockView contentsDockView = ContentsDockView.Find();
        contentsDockView.Visible = true;
        contentsDockView.EnsureVisible(mapItem);
      }
    }
    #endregion Button events

    #region WebBrowser
    /// <summary>
    /// Acting only when the event's path matches the browser's main URL path keeps resizing and
    /// link hooking to the top document; the handler is also raised for each frame.
    /// </summary>
    private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      // Url property is object while AbsolutePath property is string
      // so make comparison by string (AbsolutePath) fixed SDS00080692
      if (e.Url.AbsolutePath == this.webBrowser1.Url.AbsolutePath)
      {
        if (_autoSize)
          ResizeToFitContent();
        foreach (HtmlElement link in this.webBrowser1.Document.Links)
        {
          link.Click += htmlLink_Click;
        }
      }
    }

    /// <summary>
    /// Adds the space around the browser and one scrollbar in each direction to the body's scroll
    /// size. For example, a 400x300 body in a 420x350 form with a 410x310 browser and 17 px bars
    /// gives 427x357.
    /// </summary>
    private void ResizeToFitContent()
    {
      Size size = webBrowser1.Document.Body.ScrollRectangle.Size;
      size.Width += this.Width - webBrowser1.Width;
      size.Height += this.Height - webBrowser1.Height;
      size.Width += SystemInformation.VerticalScrollBarWidth;
      size.Height += SystemInformation.HorizontalScrollBarHeight;
      Opacity = 1;
      FitOnScreen(size);

    }
    #endregion

    #region Draggable Title Label
    /// <summary>
    /// Drag state for titleLabel; the coordinates stay -1 until the first mouse-down.
    /// </summary>
    private bool _mouseDownOnLabel = false;
    private int _mouseOriginX = -1;
    private int _mouseOriginY = -1;
    private int _dialogOriginX = -1;
    private int _dialogOriginY = -1;

    /// <summary>
    /// Moves the form by the cursor's movement since mouse-down. For example, origin (500,300),
    /// form at (100,50) and cursor now at (530,290) give a form position of (130,40).
    /// </summary>
    private void textBoxCaption_MouseMove(object sender, MouseEventArgs e)
    {
      if (_mouseDownOnLabel)
      {
        this.Left = _dialogOriginX + (Control.MousePosition.X - _mouseOriginX);
        this.Top = _dialogOriginY + (Control.MousePosition.Y - _mouseOriginY);
      }
    }

    private void textBoxCaption_MouseDown(object sender, MouseEventArgs e)
    {
      _mouseDownOnLabel = true;
      _mouseOriginX = Control.MousePosition.X;
      _mouseOriginY = Control.MousePosition.Y;
      _dialogOriginX = this.Left;
      _dialogOriginY = this.Top;
    }

    private void textBoxCaption_MouseUp(object sender, MouseEventArgs e)
    {
      _mouseDownOnLabel = false;
    }
    #endregion
    
    #region Drop Shadow
    /// <summary>
    /// Pinned forms get a 3 px white inner frame and a 1 px outer border; unpinned forms draw
    /// nothing extra.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (this.Pinned)
      {
        using (Pen borderPen = new Pen(Color.White, 3))
        {
          e.Graphics.DrawRectangle(borderPen, new Rectangle(1, 1, this.Width - 3, this.Height - 3));
        }
        e.Graphics.DrawRectangle(SystemPens.InactiveCaptionText,
              new Rectangle(0, 0, this.Width - 1, this.Height - 1));
      }
    }
    #endregion

    #region Windows Form Designer generated code
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The form is borderless with no taskbar entry. The drag handlers named for textBoxCaption are
    /// wired to titleLabel.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopupForm));
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.closeButton = new System.Windows.Forms.Button();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.textBoxCaption = new System.Windows.Forms.TextBox();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.gotoButton = new System.Windows.Forms.Button();
      this.locateButton = new System.Windows.Forms.Button();
      this.emailButton = new System.Windows.Forms.Button();
      this.editButton = new System.Windows.Forms.Button();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.createNoteButton = new System.Windows.Forms.Button();
      this.pinButton = new System.Windows.Forms.Button();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.panel1 = new ExplorerCore.Globalization.Panel();
      this.titleLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // webBrowser1
      // 
      resources.ApplyResources(this.webBrowser1, "webBrowser1");
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.ScriptErrorsSuppressed = true;
      this.webBrowser1.TabStop = false;
      this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
      this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.Image = ExplorerCore.Properties.Resources.OrangeStickpin;
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // closeButton
      // 
      resources.ApplyResources(this.closeButton, "closeButton");
      this.closeButton.BackColor = System.Drawing.Color.Transparent;
      this.closeButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.closeButton.FlatAppearance.BorderSize = 0;
      this.closeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.closeButton.Image = ExplorerCore.Properties.Resources.close;
      this.closeButton.Name = "closeButton";
      this.closeButton.TabStop = false;
      this.closeButton.UseVisualStyleBackColor = false;
      this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
      // 
      // pictureBox2
      // 
      resources.ApplyResources(this.pictureBox2, "pictureBox2");
      this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.TabStop = false;
      // 
      // textBoxCaption
      // 
      resources.ApplyResources(this.textBoxCaption, "textBoxCaption");
      this.textBoxCaption.Name = "textBoxCaption";
      // 
      // textBox1
      // 
      resources.ApplyResources(this.textBox1, "textBox1");
      this.textBox1.Name = "textBox1";
      // 
      // okButton
      // 
      resources.ApplyResources(this.okButton, "okButton");
      this.okButton.Name = "okButton";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // gotoButton
      // 
      resources.ApplyResources(this.gotoButton, "gotoButton");
      this.gotoButton.BackColor = System.Drawing.Color.Transparent;
      this.gotoButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.gotoButton.FlatAppearance.BorderSize = 0;
      this.gotoButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.gotoButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.gotoButton.Image = ExplorerCore.Properties.Resources.Fly_To16;
      this.gotoButton.Name = "gotoButton";
      this.toolTip1.SetToolTip(this.gotoButton, resources.GetString("gotoButton.ToolTip"));
      this.gotoButton.UseVisualStyleBackColor = true;
      this.gotoButton.Click += new System.EventHandler(this.gotoButton_Click);
      // 
      // locateButton
      // 
      resources.ApplyResources(this.locateButton, "locateButton");
      this.locateButton.BackColor = System.Drawing.Color.Transparent;
      this.locateButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.locateButton.FlatAppearance.BorderSize = 0;
      this.locateButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.locateButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.locateButton.Image = ExplorerCore.Properties.Resources.locate;
      this.locateButton.Name = "locateButton";
      this.toolTip1.SetToolTip(this.locateButton, resources.GetString("locateButton.ToolTip"));
      this.locateButton.UseVisualStyleBackColor = false;
      this.locateButton.Click += new System.EventHandler(this.locateButton_Click);
      // 
      // emailButton
      // 
      resources.ApplyResources(this.emailButton, "emailButton");
      this.emailButton.BackColor = System.Drawing.Color.Transparent;
      this.emailButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.emailButton.FlatAppearance.BorderSize = 0;
      this.emailButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.emailButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.emailButton.Image = ExplorerCore.Properties.Resources.email16;
      this.emailButton.Name = "emailButton";
      this.toolTip1.SetToolTip(this.emailButton, resources.GetString("emailButton.ToolTip"));
      this.emailButton.UseVisualStyleBackColor = true;
      this.emailButton.Click += new System.EventHandler(this.emailButton_Click);
      // 
      // editButton
      // 
      resources.ApplyResources(this.editButton, "editButton");
      this.editButton.BackColor = System.Drawing.Color.Transparent;
      this.editButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.editButton.FlatAppearance.BorderSize = 0;
      this.editButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.editButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.editButton.Image = ExplorerCore.Properties.Resources.editpopup;
      this.editButton.Name = "editButton";
      this.toolTip1.SetToolTip(this.editButton, resources.GetString("editButton.ToolTip"));
      this.editButton.UseVisualStyleBackColor = false;
      this.editButton.Click += new System.EventHandler(this.editButton_Click);
      // 
      // createNoteButton
      // 
      resources.ApplyResources(this.createNoteButton, "createNoteButton");
      this.createNoteButton.BackColor = System.Drawing.Color.Transparent;
      this.createNoteButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.createNoteButton.FlatAppearance.BorderSize = 0;
      this.createNoteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.createNoteButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.createNoteButton.Image = ExplorerCore.Properties.Resources.Point16;
      this.createNoteButton.Name = "createNoteButton";
      this.toolTip1.SetToolTip(this.createNoteButton, resources.GetString("createNoteButton.ToolTip"));
      this.createNoteButton.UseVisualStyleBackColor = true;
      this.createNoteButton.Click += new System.EventHandler(this.createNoteButton_Click);
      // 
      // pinButton
      // 
      resources.ApplyResources(this.pinButton, "pinButton");
      this.pinButton.BackColor = System.Drawing.Color.Transparent;
      this.pinButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.pinButton.FlatAppearance.BorderSize = 0;
      this.pinButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
      this.pinButton.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
      this.pinButton.Image = ExplorerCore.Properties.Resources.unpinned;
      this.pinButton.Name = "pinButton";
      this.pinButton.TabStop = false;
      this.pinButton.UseVisualStyleBackColor = false;
      this.pinButton.Click += new System.EventHandler(this.pinButton_Click);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "Loading1_32.png");
      this.imageList1.Images.SetKeyName(1, "Loading2_32.png");
      this.imageList1.Images.SetKeyName(2, "Loading3_32.png");
      this.imageList1.Images.SetKeyName(3, "Loading4_32.png");
      this.imageList1.Images.SetKeyName(4, "Loading5_32.png");
      this.imageList1.Images.SetKeyName(5, "Loading6_32.png");
      this.imageList1.Images.SetKeyName(6, "Loading7_32.png");
      this.imageList1.Images.SetKeyName(7, "Loading8_32.png");
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Controls.Add(this.pictureBox2);
      this.panel1.Controls.Add(this.textBox1);
      this.panel1.Controls.Add(this.webBrowser1);
      this.panel1.Name = "panel1";
      // 
      // titleLabel
      // 
      resources.ApplyResources(this.titleLabel, "titleLabel");
      this.titleLabel.AutoEllipsis = true;
      this.titleLabel.Name = "titleLabel";
      this.titleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxCaption_MouseMove);
      this.titleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxCaption_MouseDown);
      this.titleLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.textBoxCaption_MouseUp);
      // 
      // PopupForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
      this.Controls.Add(this.createNoteButton);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.pinButton);
      this.Controls.Add(this.editButton);
      this.Controls.Add(this.textBoxCaption);
      this.Controls.Add(this.emailButton);
      this.Controls.Add(this.locateButton);
      this.Controls.Add(this.closeButton);
      this.Controls.Add(this.gotoButton);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.titleLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "PopupForm";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.Load += new System.EventHandler(this.PopupForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.WebBrowser webBrowser1;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.Button okButton;
    /// <summary>
    /// Raw popup content editor, shown in place of webBrowser1 in edit mode.
    /// </summary>
    private System.Windows.Forms.TextBox textBox1;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button gotoButton;
    private System.Windows.Forms.Button locateButton;
    private System.Windows.Forms.Button emailButton;
    private System.Windows.Forms.Button editButton;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.TextBox textBoxCaption;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.Button pinButton;
    private ExplorerCore.Globalization.Panel panel1;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Button createNoteButton;
    #endregion
  }
}
