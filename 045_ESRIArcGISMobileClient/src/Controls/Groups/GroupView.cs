/*
 * Draws a scrollable list of items arranged in groups and turns taps and arrow keys into
 * selection, activation and group-click events. The groups are flattened into one item list, and a
 * lazily built layout gives each item a canvas Y and each group a canvas rectangle. Reset drops
 * these caches and recomputes the scroll range whenever a change to the group list, a group, an
 * item height or the width is reported. Painting and hit tests subtract ScrollValue from canvas
 * coordinates, and OnPaint renders only rows that meet the clip rectangle into an off-screen
 * bitmap. Keyboard and mouse handlers share the selection, the scroll position and a flag that
 * marks a key-driven selection change until key-up.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Structured list view control for showing groups. Provides virtual scrolling and
    /// allows the diaplay of large amount of items without loss of performance.
    /// </summary>
    [DesignerCategory("code")]
    public sealed class GroupView : ExtendedControl, IScrollable, IGestureHost
    {
        /// <summary>
        /// Cached pixel height of BoldFont; -1 means not yet measured, and assigning BoldFont sets
        /// it back to -1.
        /// </summary>
        private int m_boldFontHeight = -1;
        /// <summary>
        /// Unscaled vertical padding around each item; UsableVerticalPad scales it by
        /// PixelResolutionFactor, and half of it goes above and half below each visible item.
        /// </summary>
        private int m_verticalPad = 8;
        /// <summary>
        /// -1 marks UsableVerticalPad as not yet computed.
        /// </summary>
        private int m_usableVerticalPad = -1;
        /// <summary>
        /// These spacing initializers are replaced in the constructor by values scaled with
        /// PixelResolutionFactor.
        /// </summary>
        private int m_groupSeparation = 8;
        private int m_groupXPadding = 5;
        private int m_groupYPadding = 5;
        private int m_groupIndent = 8;
        private Color m_selectedTextColor = SystemColors.HighlightText;
        private Color m_selectionColor = SystemColors.Highlight;
        private Color m_lineSeparatorColor = SystemColors.Control;
        /// <summary>
        /// Client size seen at the last resize; starting at -1 makes the first OnResize treat both
        /// width and height as changed.
        /// </summary>
        private int m_lastWidth = -1;
        private int m_lastHeight = -1;
        /// <summary>
        /// Back buffer that OnPaint draws into before copying the clip area to the screen; OnResize
        /// drops it when the control's size changes.
        /// </summary>
        private Bitmap m_offScreenBitmap;
        private Point m_mouseDownPoint = Point.Empty;
        private Font m_boldFont;
        private BindingList<Group> m_groups;
        private Item m_selectedItem;
        /// <summary>
        /// Set by Select when a key changes the selection and cleared on key-up; while set,
        /// EnsureVisible uses reversed alignment and the next/previous lookups don't wrap around.
        /// </summary>
        private bool m_indexChangedByKeyDowSinceLastKeyUp;
        /// <summary>
        /// Distance in pixels a press may move on either axis before OnMouseMove treats it as a
        /// drag instead of a tap.
        /// </summary>
        private int m_xSelectionTolerance;
        private int m_ySelectionTolerance;

        /// <summary>
        /// Gesture listener built on this control; OnMouseUp skips tap handling when it reports the
        /// release as handled.
        /// </summary>
        private ScrollGestureListener m_sgl;
        private int m_scrollValue;
        private int m_scrollMaximum;
        private ExtendedScrollBar m_extendedScrollBar;
        /// <summary>
        /// When true, the scroll bar starts hidden and ShowTemporarily is called on scrolling and
        /// key selection; when false, the bar is simply kept visible.
        /// </summary>
        private bool m_showScrollBarTemporarilyOnly;
        private bool m_showLineSeparators;
        private Pen m_lineSeparatorPen;

        /// <summary>
        /// Items of all groups in group order; null means it must be rebuilt. Its indexes line up
        /// with ItemYMappings.
        /// </summary>
        private List<Item> m_flatList;

        private bool m_drawGroupsRounded;
        private Color m_groupBackColor;

        /// <summary>
        /// Each item paired with its top Y in canvas (unscrolled) coordinates, one entry per
        /// FlatList entry in the same order.
        /// </summary>
        private List<KeyValuePair<Item, int>> m_itemYMappings;
        /// <summary>
        /// Each group paired with its canvas rectangle, in Groups order.
        /// </summary>
        private List<KeyValuePair<Group, Rectangle>> m_groupRects;
        private SolidBrush m_backgroundBrush;
        private SolidBrush m_highlightBrush;
        private SolidBrush m_groupBackgroundBrush;
        private bool m_rightToLeft;
        /// <summary>
        /// Set between BeginUpdate and EndUpdate so that Reset does nothing during bulk changes.
        /// </summary>
        private bool m_suspendReset;
        private Font m_underlineFont;
        private int m_viewableItemCount;
        /// <summary>
        /// True once the current press has moved past the selection tolerance; the release then
        /// selects nothing.
        /// </summary>
        private bool m_passedSelectionThreshold;
        /// <summary>
        /// Environment.TickCount at the last mouse down, in milliseconds.
        /// </summary>
        private int m_mouseDownTickCount;
        /// <summary>
        /// Releases within this many milliseconds of the press are ignored by OnMouseUp.
        /// </summary>
        private const int m_mouseDownTimeThreshold = 4;
        /// <summary>
        /// Scales tolerances and spacing by PixelResolutionFactor, truncating toward zero: with a
        /// factor of 1.5, the group separation is floor(12) = 12 and the indent floor(10.5) = 10.
        /// </summary>
        public GroupView()
        {
            m_rightToLeft = Resources.RightToLeft;

            BackColor = ControlUtility.GetLighterComplimentaryColor(SystemColors.Control);
            m_groupBackColor = SystemColors.Window;
            m_xSelectionTolerance = (int)(PixelResolutionFactor * 7);
            m_ySelectionTolerance = (int)(PixelResolutionFactor * 7);
            m_groupSeparation = (int)Math.Floor(8 * PixelResolutionFactor);
            m_groupXPadding = (int)Math.Floor(5 * PixelResolutionFactor);
            // 0 times any factor is 0, so the group Y padding terms in layout and invalidation add
            // nothing as constructed.
            m_groupYPadding = (int)Math.Floor(0 * PixelResolutionFactor);
            m_groupIndent = (int)Math.Floor(7 * PixelResolutionFactor);
            // The gesture listener gets the same tolerance that tap-versus-drag detection uses.
            m_sgl = new ScrollGestureListener(this, m_xSelectionTolerance);
            m_extendedScrollBar = new ExtendedScrollBar(this);
            if (m_showScrollBarTemporarilyOnly)
            {
                m_extendedScrollBar.Visible = false;
            }
            else
            {
                m_extendedScrollBar.Visible = true;
            }
            // Line separators start on; the ShowLineSeparators setter can turn them off.
            m_showLineSeparators = true;
        }

        /// <summary>
        /// Items are stored in groups. They have a tree organization. For virtual scrolling a flat
        /// list structure is helpful
        /// </summary>
        private List<Item> FlatList
        {
            get
            {
                // Built on first use after a Reset by walking every group's items in order; the
                // result is reused until Reset sets the field back to null.
                if (m_flatList == null)
                {
                    m_flatList = new List<Item>();
                    foreach (Group child in Groups)
                    {
                        foreach (Item childItem in child.Items)
                        {
                            m_flatList.Add(childItem);
                        }
                    }
                }
                return m_flatList;
            }
        }

        /// <summary>
        /// Gives each newly added group, found at e.NewIndex, a back-reference to this view, then
        /// rebuilds layout for any list change, including removals.
        /// </summary>
        private void GroupsListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                var group = Groups[e.NewIndex];
                group.GroupView = this;
            }            
            Reset();
        }

        /// <summary>
        /// A change to a group redoes the whole layout, not only that group's part.
        /// </summary>
        internal void NotifyGroupChanged(Group group)
        {
            Reset();
        }


        /// <summary>
        /// A single item's height change also redoes the whole layout, since every later Y position
        /// shifts.
        /// </summary>
        internal void NotifyHeightChanged(Item item)
        {
            Reset();
        }

        /// <summary>
        /// Repaints only that item's padded row as computed by GetRectangleForInvalidation; an item
        /// not in the flat list yields an empty rectangle.
        /// </summary>
        internal void Invalidate(Item item)
        {
            Invalidate(GetRectangleForInvalidation(item));
        }

        /// <summary>
        /// BeginUpdate calls don't nest: the first EndUpdate clears the flag and resets, however
        /// many BeginUpdate calls came before it.
        /// </summary>
        public void BeginUpdate()
        {
            m_suspendReset = true;
        }

        public void EndUpdate()
        {
            m_suspendReset = false;
            this.Reset();
        }

        /// <summary>
        /// Drops the flat list and both layout caches so the next access rebuilds them, then
        /// recomputes the scroll range and repaints. Assigning null to ItemYMappings goes through
        /// its setter, which only clears the field.
        /// </summary>
        private void Reset()
        {
            if (m_suspendReset)
            {
                return;
            }
            m_flatList = null;

            m_groupRects = null;
            ItemYMappings = null;
            // Must follow the cache clearing: SetupVScrollBar reads GroupRects and ItemYMappings,
            // which rebuild here from the current groups.
            SetupVScrollBar();
            Invalidate();
        }

        /// <summary>
        /// Reading either GroupRects or ItemYMappings while its field is null rebuilds both lists
        /// in one pass.
        /// </summary>
        private List<KeyValuePair<Group, Rectangle>> GroupRects
        {
            get
            {
                if (m_groupRects == null)
                {
                    GetLocationsOfGroupsAndItems();
                }
                return m_groupRects;
            }
        }

        private List<KeyValuePair<Item, int>> ItemYMappings
        {
            get
            {
                if (m_itemYMappings == null)
                {
                    GetLocationsOfGroupsAndItems();
                }
                return m_itemYMappings;
            }
            set
            {
                m_itemYMappings = value;
            }
        }

        /// <summary>
        /// Returns the x,y coordinates relative to the canvas of all the items and the groups.
        /// The endpoint is inclusive, unlike a rectangle.
        /// </summary>
        private void GetLocationsOfGroupsAndItems()
        {
            // Canvas coordinates: each item's top Y is recorded in flat-list order, so
            // ItemYMappings[i] matches FlatList[i]; a zero-height item is recorded at the current
            // point without padding, so no later index shifts.
            m_itemYMappings = new List<KeyValuePair<Item, int>>(FlatList.Count);
            // Example at factor 1 (indent 7, pad 8, group Y padding 0, separation 8): the first
            // group starts at 7; an item 20 high is recorded at 7+4=11 and moves the point to
            // 11+20+4=35; a zero-height item is recorded at 35; an item 10 high is recorded at 39
            // and ends at 53. The group rectangle is Y 7, height 46, and the next group starts at
            // 61.
            m_groupRects = new List<KeyValuePair<Group, Rectangle>>(Groups.Count);

            // Layout starts one indent below the canvas top; SetupVScrollBar adds the same indent
            // after the last group.
            var lastPoint = m_groupIndent;

            for (var i = 0; i < Groups.Count; i++)
            {
                var groupNode = Groups[i];

                // Height is filled in after the items are placed. Width comes from the control's
                // Width, so a width change needs a Reset to refresh these rectangles.
                var currentGroupRectangle = new Rectangle(m_groupIndent, lastPoint, Width - (m_groupIndent << 1), 0);
                lastPoint += m_groupYPadding;

                for (var j = 0; j < groupNode.Items.Count; j++)
                {
                    var item = groupNode.Items[j];
                    var itemSize = item.GetHeight();
                    if (itemSize == 0)    // of the item is invisble don't draw it
                    {
                        m_itemYMappings.Add(new KeyValuePair<Item, int>(item, lastPoint));
                        continue;
                    }

                    // Half the pad goes above the item; with an odd usable pad such as 9 each half
                    // is 4, so one pixel per item is not used.
                    lastPoint += UsableVerticalPad >> 1; // fancy syntax for divide by 2
                    m_itemYMappings.Add(new KeyValuePair<Item, int>(item, lastPoint));

                    lastPoint += itemSize;
                    // The other half goes below, so neighbouring items are separated by the full
                    // pad.
                    lastPoint += UsableVerticalPad >> 1;
                }

                lastPoint += m_groupYPadding;
                // The rectangle runs from the group's top to the point after the last item's lower
                // padding, so it encloses all its item rows.
                currentGroupRectangle.Height = lastPoint - currentGroupRectangle.Y;
                m_groupRects.Add(new KeyValuePair<Group, Rectangle>(groupNode, currentGroupRectangle));

                // The separation gap lies outside every group rectangle, so a tap in it matches no
                // group in OnMouseUp.
                lastPoint += m_groupSeparation;
            }
        }

        /// <summary>
        /// Computes the scroll range from the bottom of the last group plus a bottom margin equal
        /// to the top indent. Example: content ending at 1000 in a client 300 high gives ceil(3.33)
        /// = 4 screens; 50 items over 4 screens is 12.5, which Convert.ToInt32 rounds to the even
        /// 12; ScrollMaximum becomes 1000 minus Height, 700 when Height equals the client height.
        /// </summary>
        private void SetupVScrollBar()
        {
            // With no groups there is nothing to scroll; returning here also keeps
            // GroupRects[Groups.Count - 1] from indexing an empty list.
            if (Groups.Count == 0)
            {
                ScrollValue = 0;
                ScrollMaximum = 0;
                return;
            }

            int lastY;
            int viewPerScrollValue;
            int viewableItems;

            var lastGroupRect = GroupRects[Groups.Count - 1];
            lastY = lastGroupRect.Value.Bottom + m_groupIndent;

            if (lastY > ClientRectangle.Height)
            {
                viewPerScrollValue = Convert.ToInt32(Math.Ceiling((double)lastY / (double)ClientRectangle.Height));
                viewableItems = Convert.ToInt32((double)ItemYMappings.Count / (double)viewPerScrollValue);
                ViewableItemCount = viewableItems;

                ScrollMaximum = lastY - this.Height;
            }
            else
            {
                // The content fits, so the view is pinned to the top.
                ScrollValue = 0;
                ScrollMaximum = 0;
            }
        }

        /// <summary>
        /// Set the scroll value such that the given item will be within view
        /// </summary>
        /// <param name="gvi">Item to set visible</param>
        public void EnsureVisible(Item gvi)
        {
            // Nothing to do without an item or when the content fits, since ScrollValue can only
            // be 0 then.
            if (gvi == null || ScrollMaximum == 0)
                return;

            var itemIndex = FlatList.IndexOf(gvi);

            // The first and last items jump straight to the canvas top or bottom, margins
            // included. These don't return, so the checks below still run against the new
            // ScrollValue.
            if (itemIndex == 0)
            {
                ScrollValue = 0;
            }

            if (itemIndex == FlatList.Count - 1)
            {
                ScrollValue = ScrollMaximum;
            }

            // Item not found
            if (itemIndex == -1)
            {
                return;
            }

            // Indexing ItemYMappings with a FlatList index is valid because both lists share
            // order.
            var startPointOfRectangle = ItemYMappings[itemIndex];
            var currentItemStartingPoint = startPointOfRectangle.Value;
            var currentItemHeight = ItemYMappings[itemIndex].Key.GetHeight();
            var currentItemEndingPoint = currentItemStartingPoint + currentItemHeight;
            var scrollEndingPoint = ScrollValue + Height;

            // Ordinary mode: an item above the view is put at the top and one reaching below is
            // put at the bottom, the smallest scroll that shows it. Example: Height 300,
            // ScrollValue 600, item at 900 and 40 high: it ends past 900, so ScrollValue becomes
            // 900 - 300 + 40 = 640.
            if (!m_indexChangedByKeyDowSinceLastKeyUp)
            {
                if (currentItemStartingPoint >= ScrollValue && currentItemEndingPoint <= scrollEndingPoint)
                {
                    return;
                }

                if (currentItemStartingPoint < ScrollValue)
                {
                    ScrollValue = currentItemStartingPoint;
                    return;
                }

                // Covers items starting below the view and items cut off at the bottom; their
                // bottom edge is aligned with the view's bottom, and the setter clamps the result.
                if (currentItemStartingPoint > ScrollValue)
                {
                    ScrollValue = currentItemStartingPoint - Height + currentItemHeight;
                    return;
                }

                // Reached only when the item starts exactly at ScrollValue yet ends below the
                // view, as an item taller than the view would.
                if (currentItemEndingPoint > scrollEndingPoint)
                {
                    ScrollValue = currentItemStartingPoint - Height + currentItemHeight;
                    return;
                }
            }
            else
            {
                // Key-repeat mode reverses the alignment: an item above the view is put at the
                // bottom and one below is put at the top, so the rest of the view shows the items
                // beyond it. Example: Height 300, ScrollValue 0, item at 420: ScrollValue becomes
                // 420.
                if (currentItemStartingPoint >= ScrollValue && currentItemEndingPoint <= scrollEndingPoint)
                {
                    return;
                }
                
                if (currentItemStartingPoint < ScrollValue)
                {
                    ScrollValue = currentItemStartingPoint - Height + currentItemHeight;
                    return;
                }

                if (currentItemStartingPoint > ScrollValue)
                {
                    ScrollValue = currentItemStartingPoint;
                    return;
                }

                if (currentItemEndingPoint > scrollEndingPoint)
                {
                    ScrollValue = currentItemStartingPoint;
                }


            }
        }


        /// <summary>
        /// Return the client relative x,y location of the given item
        /// </summary>
        /// <param name="item">Item to find the location of</param>
        /// <returns>Location of item</returns>
        private Rectangle GetItemClientRect(Item item)
        {
            // Looks the item up by reference in FlatList; a null item gives Rectangle.Empty.
            if (item == null)
            {
                return Rectangle.Empty;
            }
            return GetItemClientRect(FlatList.IndexOf(item));
        }

        /// <summary>
        /// Return the client relative x,y location of the item in the given position in the
        /// flatlist
        /// </summary>
        /// <param name="nodeFlatIndex">Index of item in the flat list</param>
        /// <returns>Location of the item</returns>
        private Rectangle GetItemClientRect(int nodeFlatIndex)
        {
            // -1 is what IndexOf returns for an item not in the list.
            if (nodeFlatIndex == -1)
            {
                return Rectangle.Empty;
            }

            // start and ending point of the rectangle
            var startPointOfRectangle = ItemYMappings[nodeFlatIndex];
            // Client Y is canvas Y minus ScrollValue: with ScrollValue 100, an item recorded at
            // 130 and 20 high gets Y 30, height 20.
            var currentItemStartingPoint = startPointOfRectangle.Value;
            var currentItemHeight = ItemYMappings[nodeFlatIndex].Key.GetHeight();
            var currentItemEndingPoint = currentItemStartingPoint + currentItemHeight;
            var scrollStartingPoint = ScrollValue;
            var scrollEndingPoint = scrollStartingPoint + ClientRectangle.Height;

            if (currentItemStartingPoint < scrollStartingPoint &&
                currentItemStartingPoint >= scrollEndingPoint &&
                currentItemEndingPoint < scrollStartingPoint &&
                currentItemEndingPoint >= scrollEndingPoint)
            {
                return Rectangle.Empty;
            }

            // X and Width come from GetItemLeft and GetItemWidth, so this is the content area
            // inside the group padding, not the padded row.
            var rect = new Rectangle
            {
                X = GetItemLeft(),
                Width = GetItemWidth(),
                Y = currentItemStartingPoint - scrollStartingPoint,
                Height = currentItemHeight
            };

            return rect;
        }

        /// <summary>
        /// Return the client relative x,y location needed to invalidate the whole item
        /// </summary>
        /// <param name="item">Item for which to find the invalidation rect</param>
        /// <returns>Location of the item to invalidate</returns>
        private Rectangle GetRectangleForInvalidation(Item item)
        {
            // Builds the item's whole row: half the usable pad above the recorded Y, the full pad
            // added to the height, and group Y padding above a group's first item and below its
            // last. With pad 8, an item recorded at 11 and 20 high covers canvas 7 to 35, exactly
            // the span the layout reserved, so adjacent rows meet without gaps or overlap.
            var nodeFlatIndex = FlatList.IndexOf(item);

            if (nodeFlatIndex == -1)
            {
                return Rectangle.Empty;
            }

            // start and ending point of the rectangle
            var startPointOfRectangle = ItemYMappings[nodeFlatIndex];
            var yStarting = startPointOfRectangle.Value;
            yStarting -= (UsableVerticalPad >> 1);
            var currentItemHeight = ItemYMappings[nodeFlatIndex].Key.GetHeight();
            currentItemHeight += UsableVerticalPad;

            // Reads item.Group, so the item must belong to a group to find its position there.
            if (item.Group.Items.IndexOf(item) == 0)
            {
                yStarting -= m_groupYPadding;
                currentItemHeight += m_groupYPadding;
            }
            if (item.Group.Items.IndexOf(item) == item.Group.Items.Count - 1)
            {
                currentItemHeight += m_groupYPadding;
            }

            var yEnding = yStarting + currentItemHeight;
            var scrollStartingPoint = ScrollValue;
            var scrollEndingPoint = scrollStartingPoint + ClientRectangle.Height;

            if (yStarting < scrollStartingPoint &&
                yStarting >= scrollEndingPoint &&
                yEnding < scrollStartingPoint &&
                yEnding >= scrollEndingPoint)
            {
                return Rectangle.Empty;
            }

            // Spans the full group width from one indent to the other, so selection backgrounds
            // and separators reach the group border.
            var rect = new Rectangle
            {
                X = m_groupIndent,
                Width = ClientRectangle.Width - (m_groupIndent << 1),
                Y = yStarting - scrollStartingPoint,
                Height = currentItemHeight
            };

            return rect;
        }

        /// <summary>
        /// Example at factor 1: the left edge is 7 + 5 = 12 pixels in from the client's left.
        /// </summary>
        internal int GetItemLeft()
        {
            return ClientRectangle.X + m_groupIndent + m_groupXPadding;
        }

        /// <summary>
        /// Example at factor 1: a client 240 wide gives 240 - 14 - 10 = 216.
        /// </summary>
        internal int GetItemWidth()
        {
            return ClientRectangle.Width - (m_groupIndent << 1) - (m_groupXPadding << 1);
        }

        /// <summary>
        /// Invalidate the screen when an item is selected
        /// </summary>
        /// <param name="previous">Previous selected item</param>
        /// <param name="item">Current selected item</param>
        private void InvalidateSelectedItem(Item previous, Item item)
        {
            // A null item means clear the current selection
            if (previous == null && item != null)
            {
                Invalidate(GetRectangleForInvalidation(item));
                return;
            }

            if (item == null && previous != null)
            {
                Invalidate(GetRectangleForInvalidation(previous));
                return;
            }

            // Indexes are compared only to test adjacency: neighbours in the flat list have
            // touching rows within a group, so one union rectangle repaints both; across a group
            // boundary it also takes in the separation gap. Distant items get two rectangles so
            // the rows between them aren't repainted.
            var currentSelectedIndex = FlatList.IndexOf(item);
            var previousSelectedIndex = FlatList.IndexOf(previous);

            if (Math.Abs(currentSelectedIndex - previousSelectedIndex) == 1)
            {
                var invalidationRect = Rectangle.Union(
                    GetRectangleForInvalidation(previous),
                    GetRectangleForInvalidation(item));
                Invalidate(invalidationRect);
                return;
            }

            Invalidate(GetRectangleForInvalidation(previous));
            Invalidate(GetRectangleForInvalidation(item));
        }

        /// <summary>
        /// Read from Resources once in the constructor.
        /// </summary>
        internal bool RightToLeft
        {
            get { return m_rightToLeft; }
        }

        /// <summary>
        /// The setter doesn't invalidate; a change shows on the next paint.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowLineSeparators
        {
            get
            {
                return m_showLineSeparators;
            }
            set
            {
                m_showLineSeparators = value;
            }
        }

        /// <summary>
        /// Also decides whether selection backgrounds are drawn rounded; setting it doesn't
        /// repaint.
        /// </summary>
        [DefaultValue(false)]
        public bool DrawGroupsRounded
        {
            get
            {
                return m_drawGroupsRounded;
            }
            set
            {
                m_drawGroupsRounded = value;
            }
        }

        /// <summary>
        /// Clearing the cached usable pad makes it rescale on next read, but stored item positions
        /// keep the old pad until Reset runs again, for instance from EndUpdate or a width change.
        /// </summary>
        public int VerticalPad
        {
            get
            {
                return m_verticalPad;
            }
            set
            {
                m_verticalPad = value;
                m_usableVerticalPad = -1;
            }
        }

        /// <summary>
        /// Example: a pad of 8 at factor 1.5 gives floor(12) = 12, so 6 pixels go above and 6 below
        /// each item.
        /// </summary>
        internal int UsableVerticalPad
        {
            get
            {
                if (m_usableVerticalPad == -1)
                {
                    m_usableVerticalPad = (int)Math.Floor(m_verticalPad * PixelResolutionFactor);
                }
                return m_usableVerticalPad;
            }
        }

        /// <summary>
        /// Assigning only moves the highlight: it repaints the old and new rows but doesn't scroll
        /// or raise ItemActivated. Assigning the current value does nothing.
        /// </summary>
        public Item SelectedItem
        {
            get { return m_selectedItem; }
            set
            {
                if (m_selectedItem == value)
                {
                    return;
                }

                var previousSelection = m_selectedItem;
                m_selectedItem = value;
                InvalidateSelectedItem(previousSelection, m_selectedItem);
            }
        }

        /// <summary>
        /// Created on first access and wired to GroupsListChanged once, so every add, remove or
        /// change through this list resets the layout.
        /// </summary>
        public BindingList<Group> Groups
        {
            get
            {
                if (m_groups == null)
                {
                    m_groups = new BindingList<Group>();
                    m_groups.ListChanged += GroupsListChanged;
                }
                return m_groups;
            }
        }

        /// <summary>
        /// The private setter disposes the cached brush so GroupBackgroundBrush builds a new one in
        /// the new color.
        /// </summary>
        internal Color GroupBackColor
        {
            get { return m_groupBackColor; }
            private set
            {
                if (m_groupBackColor == value)
                {
                    return;
                }

                if (m_groupBackgroundBrush != null)
                {
                    m_groupBackgroundBrush.Dispose();
                    m_groupBackgroundBrush = null;
                }
                m_groupBackColor = value;
            }
        }

        /// <summary>
        /// Defaults to a bold copy of Font made on first read. The setter disposes the font it
        /// replaces, including one a caller assigned earlier, and clears the cached height so
        /// BoldFontHeight measures again.
        /// </summary>
        public Font BoldFont
        {
            get
            {
                if (m_boldFont == null)
                {
                    m_boldFont = new Font(Font.Name, Font.Size, FontStyle.Bold);
                }
                return m_boldFont;
            }
            set
            {
                if (value == m_boldFont)
                {
                    return;
                }
                if (m_boldFont != null)
                {
                    m_boldFont.Dispose();
                }
                m_boldFont = value;
                m_boldFontHeight = -1;
            }
        }

        /// <summary>
        /// Drops the cached underline font so it's rebuilt from the new font on next use.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            m_underlineFont = null;
            base.OnFontChanged(e);
        }

        /// <summary>
        /// Keeps the current font's style and adds underline; a bold font, for example, becomes
        /// bold and underlined.
        /// </summary>
        internal Font UnderlineFont
        {
            get
            {
                if (m_underlineFont == null)
                {
                    m_underlineFont = new Font(Font.Name, Font.Size, FontStyle.Underline | Font.Style);
                }
                return m_underlineFont;
            }
        }

        internal int BoldFontHeight
        {
            get
            {
                // Measured once with a temporary Graphics on a string from resources and truncated
                // to whole pixels.
                if (m_boldFontHeight == -1)
                {
                    // Get the height of the font by measuring a string
                    using (Graphics g = CreateGraphics())
                    {
                        m_boldFontHeight = (int)g.MeasureString(Resources.MeasureFontHeightString, BoldFont).Height;
                    }
                }
                return m_boldFontHeight;
            }
        }

        /// <summary>
        /// Sized to the control when created; OnResize discards it on a size change so the next
        /// paint makes one of the new size.
        /// </summary>
        private Bitmap OffScreenBitmap
        {
            get
            {
                if (m_offScreenBitmap == null)
                {
                    m_offScreenBitmap = new Bitmap(Width, Height);
                }
                return m_offScreenBitmap;
            }
        }

        /// <summary>
        /// Hides the base property only to skip assigning an unchanged color.
        /// </summary>
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (base.ForeColor == value)
                {
                    return;
                }
                base.ForeColor = value;
            }
        }

        public Color SelectedTextColor
        {
            get
            {
                return m_selectedTextColor;
            }
            set
            {
                if (m_selectedTextColor == value)
                {
                    return;
                }
                m_selectedTextColor = value;
            }
        }

        /// <summary>
        /// Made from BackColor on first use and then reused.
        /// </summary>
        internal Brush BackgroundBrush
        {
            get
            {
                if (m_backgroundBrush == null)
                {
                    m_backgroundBrush = new SolidBrush(BackColor);
                }
                return m_backgroundBrush;
            }
        }

        internal SolidBrush GroupBackgroundBrush
        {
            get
            {
                if (m_groupBackgroundBrush == null)
                {
                    m_groupBackgroundBrush = new SolidBrush(GroupBackColor);
                }
                return m_groupBackgroundBrush;
            }
        }

        /// <summary>
        /// The setter disposes the cached highlight brush so HighlightBrush picks up the new color.
        /// </summary>
        public Color SelectionColor
        {
            get
            {
                return m_selectionColor;
            }
            set
            {
                if (m_selectionColor == value)
                {
                    return;
                }
                if (m_highlightBrush != null)
                {
                    m_highlightBrush.Dispose();
                    m_highlightBrush = null;
                }
                m_selectionColor = value;
            }
        }

        internal SolidBrush HighlightBrush
        {
            get
            {
                if (m_highlightBrush == null)
                {
                    m_highlightBrush = new SolidBrush(SelectionColor);
                }
                return m_highlightBrush;
            }
        }

        /// <summary>
        /// The setter clamps to ScrollMinimum..ScrollMaximum and repaints the whole control.
        /// Example: with ScrollMaximum 700, assigning 900 stores 700 and assigning -20 stores 0.
        /// The early return compares the unclamped value, so it only skips an exact repeat.
        /// </summary>
        public int ScrollValue 
        {
            get
            {
                return m_scrollValue;
            }
            set
            {
                if (m_scrollValue == value)
                {
                    return;
                }

                if (m_showScrollBarTemporarilyOnly)
                {
                    m_extendedScrollBar.ShowTemporarily();
                }

                if (value > ScrollMaximum)
                {
                    m_scrollValue = ScrollMaximum;
                }
                else if (value < ScrollMinimum)
                {
                    m_scrollValue = ScrollMinimum;
                }
                else
                {
                    m_scrollValue = value;
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Set only by SetupVScrollBar; 0 means the content fits and nothing scrolls.
        /// </summary>
        public int ScrollMaximum 
        {
            get
            {
                return m_scrollMaximum;
            }
            private set
            {
                m_scrollMaximum = value;
            }
        }

        public int ScrollMinimum 
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Items per screen as estimated by SetupVScrollBar, which updates it only when the content
        /// is taller than the client.
        /// </summary>
        public int ViewableItemCount 
        {
            get
            {
                return m_viewableItemCount;
            }
            private set
            {
                m_viewableItemCount = value;
            }
        }

        /// <summary>
        /// Repaints everything when told the scroll position changed.
        /// </summary>
        private void ScrollValueChanged(object o, EventArgs e)
        {
            Invalidate();
        }

        ///<summary>Occurs when an item is activated by the user, such as by tapping it or pressing the enter key.</summary>
        public event EventHandler ItemActivated;

        /// <summary>
        /// SelectedItem must be set. The item is notified first, then ItemActivated handlers run
        /// with this control as sender, then GroupClicked is raised for the item's group, so one
        /// activation gives both events.
        /// </summary>
        private void RaiseItemActivated(EventArgs e)
        {
            SelectedItem.NotifyItemWasActivated();

            if (ItemActivated != null)
            {
                ItemActivated(this, e);
            }

            RaiseGroupClicked(SelectedItem.Group, e);
        }

        ///<summary>Occurs when a group is activated by the user</summary>
        public event EventHandler GroupClicked;

        /// <summary>
        /// GroupClicked is raised with the group, not this control, as sender; the group is
        /// notified before the handlers run.
        /// </summary>
        private void RaiseGroupClicked(Group group, EventArgs e)
        {
            group.NotifyGroupWasClicked();

            if (GroupClicked != null)
            {
                GroupClicked(group, e);
            }
        }

        /// <summary>
        /// The back buffer is discarded only when its size no longer matches. A width change tells
        /// each item first and then resets, so the new layout reads heights after the items have
        /// seen the new width; a height change alone only recomputes the scroll range.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            if (m_offScreenBitmap != null)
            {
                if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
            }
            base.OnResize(e);

            if (ClientRectangle.Width != m_lastWidth)
            {
                m_lastWidth = ClientRectangle.Width;
                foreach (var item in FlatList)
                {
                    item.NotifyViewWidthChanged();
                }
                Reset();
            }

            if (ClientRectangle.Height != m_lastHeight)
            {
                m_lastHeight = ClientRectangle.Height;
                SetupVScrollBar();
            }
        }

        /// <summary>
        /// Selects the first selectable item, or clears the selection when there is none; it does
        /// not scroll to it.
        /// </summary>
        public void SelectFirstItem()
        {
            SelectedItem = GetFirstSelectableItem();
        }

        /// <summary>
        /// Scans the flat list from the start; null when no item is selectable.
        /// </summary>
        private Item GetFirstSelectableItem()
        {
            for (var i = 0; i < FlatList.Count; i++)
            {
                if (FlatList[i].Selectable)
                {
                    return FlatList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Same scan from the end of the flat list.
        /// </summary>
        private Item GetLastSelectableItem()
        {
            for (var i = FlatList.Count - 1; i >= 0; i--)
            {
                if (FlatList[i].Selectable)
                {
                    return FlatList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Return the next item in the flat list that is selectable
        /// </summary>
        /// <returns>Next selectable item in the flat list</returns>
        private Item GetNextSelectableItem()
        {
            // Without a selection, or with one not in the list, starts over at the first
            // selectable item. Otherwise searches forward; past the last selectable item it wraps
            // to the first only on a fresh key press while scrolled to the bottom, and otherwise
            // returns the current item so the caller can page instead.
            var item = SelectedItem;
            if (item == null)
            {
                return GetFirstSelectableItem();
            }
            var index = FlatList.IndexOf(SelectedItem);
            if (index < 0)
            {
                return GetFirstSelectableItem();
            }
            if (index < FlatList.Count - 1)
            {
                // Only increments index; the search starts at the item after the selection.
                index = index += 1;
                for (var i = index; i < FlatList.Count; i++)
                {
                    if (FlatList[i].Selectable)
                    {
                        return FlatList[i];
                    }
                }
            }
            if ((!m_indexChangedByKeyDowSinceLastKeyUp) && (ScrollValue == ScrollMaximum))
            {
                return GetFirstSelectableItem();
            }

            return SelectedItem;
        }

        /// <summary>
        /// Return the previous item in the flat list that is selectable
        /// </summary>
        /// <returns>Previous selectable item in the flat list</returns>
        private Item GetPreviousSelectableItem()
        {
            // Mirrors GetNextSelectableItem backwards, wrapping to the last selectable item on a
            // fresh press at the top. A selection missing from the list restarts at the first
            // selectable item, not the last.
            var item = SelectedItem;
            if (item == null)
            {
                return GetLastSelectableItem();
            }
            var index = FlatList.IndexOf(SelectedItem);
            if (index < 0)
            {
                return GetFirstSelectableItem();
            }
            if (index > 0)
            {
                index = index -= 1;
                for (var i = index; i >= 0; i--)
                {
                    if (FlatList[i].Selectable)
                    {
                        return FlatList[i];
                    }
                }
            }
            if ((!m_indexChangedByKeyDowSinceLastKeyUp) && (ScrollValue == ScrollMinimum))
            {
                return GetLastSelectableItem();
            }

            return SelectedItem;
        }

        /// <summary>
        /// Scrolls by one control height without changing the selection.
        /// </summary>
        private void PageDown()
        {
            ScrollValue = Math.Min(ScrollValue + Height, ScrollMaximum);
        }

        private void PageUp()
        {
            ScrollValue = Math.Max(ScrollValue - Height, ScrollMinimum);
        }

        /// <summary>
        /// Records the start time and point of the press and clears the drag flag, taking focus
        /// first so later key presses reach OnKeyDown.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            m_mouseDownTickCount = Environment.TickCount;
            m_mouseDownPoint = Point.Empty;

            if (!Focused)
            {
                Focus();
            }
            base.OnMouseDown(e);

            m_mouseDownPoint.X = e.X;
            m_mouseDownPoint.Y = e.Y;
            m_passedSelectionThreshold = false;
        }

        /// <summary>
        /// Once the pointer strays beyond the tolerance on either axis the press counts as a drag
        /// until the next mouse down; moving back doesn't undo it. Example: tolerance 7 and a press
        /// at (50, 100): a move to (50, 108) sets the flag.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!m_passedSelectionThreshold)
            {
                if (Math.Abs(e.X - m_mouseDownPoint.X) > m_xSelectionTolerance ||
                    Math.Abs(e.Y - m_mouseDownPoint.Y) > m_ySelectionTolerance)
                {
                    m_passedSelectionThreshold = true;
                }
            }

            base.OnMouseMove(e);
        }


        /// <summary>
        /// A release counts as a tap only if it comes later than the time threshold, the gesture
        /// listener didn't claim it, and the pointer stayed within tolerance.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            var mouseUpCurrentTickCount = Environment.TickCount;

            base.OnMouseUp(e);
            // Example: a press at tick 1000 and a release at 1003 give 3, so the release is
            // dropped.
            var diff = mouseUpCurrentTickCount - m_mouseDownTickCount;
            if (diff <= m_mouseDownTimeThreshold)
            {
                return;
            }

            if (m_sgl != null)
            {
                if (m_sgl.MouseUpHandled)
                {
                    return;
                }
            }

            if (!m_passedSelectionThreshold)
            {
                Item itemToSelect = null;
                Rectangle relativeItemRect;

                // Only Y is compared, so a tap anywhere across the row's height counts;
                // zero-height items give an empty range and are never hit. The first match in
                // flat-list order wins.
                for (int index = 0; index < ItemYMappings.Count; index++)
                {
                    relativeItemRect = GetItemClientRect(index);
                    if ((e.Y >= relativeItemRect.Top) && (e.Y < relativeItemRect.Bottom))
                    {
                        itemToSelect = ItemYMappings[index].Key;
                        break;
                    }
                }

                if (itemToSelect != null && itemToSelect.Selectable)
                {
                    // Selection, scrolling and Update, which paints the pending invalidations at
                    // once, all happen before the activation events are raised.
                    SelectedItem = itemToSelect;
                    EnsureVisible(itemToSelect);
                    Update();
                    RaiseItemActivated(EventArgs.Empty);
                }
                else
                {
                    // Taps on a non-selectable item, on padding or on no item fall through to the
                    // groups; adding ScrollValue turns e.Y into canvas space. A tap in a gap
                    // between groups raises nothing.
                    for (int index = 0; index < GroupRects.Count; index++)
                    {
                        var kvp = GroupRects[index];
                        if (e.Y + ScrollValue >= kvp.Value.Top && e.Y + ScrollValue < kvp.Value.Bottom)
                        {
                            RaiseGroupClicked(kvp.Key, EventArgs.Empty);
                            return;
                        }
                    }
                }
                

            }
        }

        /// <summary>
        /// Every key is marked handled before the base call; only Down, Up and Enter are acted on.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Focused)
            {
                Focus();
            }

            e.Handled = true;

            base.OnKeyDown(e);
            Item itemToSelect = null;
            var itemToSelectStartPoint = -1;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // With the selection in view, or none, the next item is selected only if its
                    // top already lies in the view or the list is at the bottom; otherwise the
                    // view pages down and the selection stays. Example: Height 300, ScrollValue 0,
                    // next item top at 420: the first press pages to 300, the second selects it.
                    if (SelectedItem == null || ItemInView(SelectedItem))
                    {
                        itemToSelect = GetNextSelectableItem();
                        // -1 stands for no new item to move to and fails the in-view test.
                        itemToSelectStartPoint = -1;
                        if (itemToSelect != null && itemToSelect != SelectedItem)
                        {
                            var kvp = ItemYMappings[FlatList.IndexOf(itemToSelect)];
                            itemToSelectStartPoint = kvp.Value;
                        }
                        if ((itemToSelectStartPoint >= 0 && itemToSelectStartPoint >= ScrollValue && itemToSelectStartPoint <= ScrollValue + Height) || ScrollValue == ScrollMaximum)
                        {
                            Select(itemToSelect);
                        }
                        else
                        {
                            PageDown();
                        }
                    }
                    else
                    {                        
                        // The selection is scrolled out of view: moving to the next item brings
                        // the view back through EnsureVisible, and when there is no next item the
                        // view pages down.
                        itemToSelect = GetNextSelectableItem();
                        if (itemToSelect != SelectedItem)
                        {
                            Select(itemToSelect);
                        }
                        else
                        {
                            PageDown();
                        }
                    }
                    break;
                case Keys.Up:
                    // Mirror of the Down case, using the previous item, the top of the list and
                    // PageUp.
                    if (SelectedItem == null || ItemInView(SelectedItem))
                    {
                        itemToSelect = GetPreviousSelectableItem();
                        itemToSelectStartPoint = -1;
                        if (itemToSelect != null && itemToSelect != SelectedItem)
                        {
                            itemToSelectStartPoint = ItemYMappings[FlatList.IndexOf(itemToSelect)].Value;
                        }
                        if ((itemToSelectStartPoint >= 0 && itemToSelectStartPoint >= ScrollValue && itemToSelectStartPoint <= ScrollValue + Height) || ScrollValue == ScrollMinimum)
                        {
                            Select(itemToSelect);                            
                        }
                        else
                        {
                            PageUp();
                        }
                    }
                    else
                    {                        
                        itemToSelect = GetPreviousSelectableItem();
                        if (itemToSelect != SelectedItem)
                        {
                            Select(itemToSelect);                            
                        }
                        else
                        {
                            PageUp();
                        }
                    }
                    break;
                case Keys.Enter:
                    // Enter activates only an existing selection.
                    if (SelectedItem != null)
                    {
                        RaiseItemActivated(EventArgs.Empty);
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects and sets the item in scroll view
        /// </summary>
        /// <param name="itemToSelect">Item to select</param>
        private void Select(Item itemToSelect)
        {
            // EnsureVisible runs before the flag is set, so the first key press after a key-up
            // uses ordinary alignment and only the presses that follow before key-up use the
            // reversed one.
            SelectedItem = itemToSelect;
            EnsureVisible(SelectedItem);
            m_indexChangedByKeyDowSinceLastKeyUp = true;
            // Briefly shows the bar for key moves when there is something to scroll.
            if (ScrollMaximum > 0 && m_showScrollBarTemporarilyOnly)
            {
                m_extendedScrollBar.ShowTemporarily();
            }
        }

        /// <summary>
        /// Returns true if the item is in the visible view
        /// </summary>
        private bool ItemInView(Item item)
        {
            // Tests only the item's top against the view, inclusive at both ends: with ScrollValue
            // 100 and Height 300, tops from 100 to 400 count as in view, and an item whose top is
            // above 100 counts as out even if its lower part shows.
            if (item == null)
            {
                return false;
            }

            var nodeFlatIndex = FlatList.IndexOf(item);
            if (nodeFlatIndex < 0)
            {
                return false;
            }

            // start and ending point of the rectangle
            var startPointOfRectangle = ItemYMappings[nodeFlatIndex];
            var currentItemStartingPoint = startPointOfRectangle.Value;

            if (currentItemStartingPoint < ScrollValue ||
                currentItemStartingPoint > (ScrollValue + Height))
            {
                return false;
            }
            return true;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Ends the key-driven sequence, so the next press may wrap and EnsureVisible returns
            // to ordinary alignment.
            m_indexChangedByKeyDowSinceLastKeyUp = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics;
            // In the designer only a framed placeholder with the control's name is drawn.
            if (Site != null && Site.DesignMode)
            {
                graphics = Graphics.FromImage(OffScreenBitmap);
                graphics.FillRectangle(BackgroundBrush, ClientRectangle);
                graphics.DrawRectangle(new Pen(Color.Black), ClientRectangle);
                graphics.DrawString(Name, Font, new SolidBrush(ForeColor), 5, 5);
                e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
                graphics.Dispose();
                return;
            }
            var clipRectangle = e.ClipRectangle;
            // All drawing goes to the back buffer and only the clip area is cleared and copied, so
            // the buffer keeps earlier pixels outside it.
            graphics = Graphics.FromImage(OffScreenBitmap);
            graphics.FillRectangle(BackgroundBrush, clipRectangle);

            // Draw Groups
            for (var i = 0; i < GroupRects.Count; i++)
            {
                var kvp = GroupRects[i];
                var rect = kvp.Value;
                var relativeRect = rect;
                // Group rectangles are stored in canvas space; subtracting ScrollValue gives
                // client space.
                relativeRect.Y = rect.Y - ScrollValue;
                if (relativeRect.IntersectsWith(clipRectangle))
                {
                    // draw group
                    if (DrawGroupsRounded)
                    {
                        // The separation value doubles as the corner size.
                        ControlUtility.DrawRoundedRectangle(graphics, LineSeparatorPen, GroupBackgroundBrush, relativeRect, new Size(m_groupSeparation, m_groupSeparation));
                    }
                    else
                    {
                        graphics.FillRectangle(GroupBackgroundBrush, relativeRect);
                        graphics.DrawRectangle(LineSeparatorPen, relativeRect);
                    }
                }

            }

            Item currentItem = null;
            Rectangle relativeItemRect;

            var intersects = false;

            // Draw over the screen that has been invalidated
            for (var i = 0; i < ItemYMappings.Count; i++)
            {
                var kvp = ItemYMappings[i];
                currentItem = kvp.Key;
                var nodeStartPosition = kvp.Value;
                var nodeHeight = currentItem.GetHeight();

                // Rows ending above the view and hidden zero-height items are skipped.
                if (nodeStartPosition + nodeHeight < m_scrollValue || nodeHeight == 0)
                {
                    continue;
                }

                relativeItemRect = GetItemClientRect(i);
                if (relativeItemRect.IntersectsWith(clipRectangle))
                {
                    // Selection background and separator use the padded row, while the item draws
                    // into its narrower content rectangle.
                    var itemRenderRect = GetRectangleForInvalidation(currentItem);
                    intersects = true;
                    // draw selected item and the background
                    if (currentItem == SelectedItem && SelectedItem.SelectedBackColor != BackColor)
                    {
                        // No background is drawn when the item's selected color equals the
                        // control's back color. The shared highlight brush is reused when the
                        // color matches SelectionColor; any other color gets a temporary brush
                        // disposed right after.
                        SolidBrush backgroundBrush;
                        var disposeSelectedItemBackBrush = false;
                        if (SelectedItem.SelectedBackColor == SelectionColor)
                        {
                            backgroundBrush = HighlightBrush;
                        }
                        else
                        {
                            backgroundBrush = new SolidBrush(SelectedItem.SelectedBackColor);
                            disposeSelectedItemBackBrush = true;
                        }

                        if (DrawGroupsRounded)
                        {
                            ControlUtility.DrawRoundedRectangle(graphics, LineSeparatorPen, backgroundBrush, itemRenderRect, new Size(m_groupSeparation, m_groupSeparation));
                        }
                        else
                        {
                            graphics.FillRectangle(backgroundBrush, itemRenderRect);
                            graphics.DrawRectangle(LineSeparatorPen, itemRenderRect);
                        }

                        if (disposeSelectedItemBackBrush)
                        {
                            backgroundBrush.Dispose();
                        }
                    }
                    try
                    {
                        // Exceptions from an item's own drawing are caught and ignored, so the
                        // remaining rows and the scroll bar still paint.
                        currentItem.DrawItem(graphics, relativeItemRect);
                    }
                    catch (Exception)
                    {
                    }

                    if (ShowLineSeparators)
                    {
                        // The separator lies on the row's bottom edge, where the next row's top
                        // padding begins.
                        graphics.DrawLine(LineSeparatorPen, itemRenderRect.X, itemRenderRect.Bottom, itemRenderRect.X + itemRenderRect.Width, itemRenderRect.Bottom);
                    }
                }
                else
                {
                    // Rows are in increasing Y order, so the first miss after a hit means every
                    // later row is past the clip area and the loop can stop.
                    if (intersects)
                    {
                        break;
                    }
                }
            }

            if (m_extendedScrollBar.Visible)
            {
                // The scroll bar is drawn last, over the items.
                m_extendedScrollBar.Draw(e.ClipRectangle, graphics);
            }

            // Copies only the clip rectangle, using the same coordinates for source and
            // destination.
            e.Graphics.DrawImage(OffScreenBitmap, clipRectangle, clipRectangle, GraphicsUnit.Pixel);

            graphics.Dispose();
        }

        /// <summary>
        /// Created once from the separator color; stays null while that color is Color.Empty.
        /// </summary>
        private Pen LineSeparatorPen
        {
            get
            {
                if (m_lineSeparatorPen == null && m_lineSeparatorColor != Color.Empty)
                {
                    m_lineSeparatorPen = new Pen(m_lineSeparatorColor, 1);
                }
                return m_lineSeparatorPen;
            }
        }

        /// <summary>
        /// Left empty so the base class doesn't erase the background separately; OnPaint fills the
        /// clip area itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // background is painted inside OnPaint
        }

        /// <summary>
        /// Focus changes repaint the whole control.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Resources are released only when disposing is true, and the base dispose runs even if
        /// one of these throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            try
            {
                if (m_groupBackgroundBrush != null)
                {
                    m_groupBackgroundBrush.Dispose();
                    m_groupBackgroundBrush = null;
                }
                if (m_backgroundBrush != null)
                {
                    m_backgroundBrush.Dispose();
                    m_backgroundBrush = null;
                }
                if (m_highlightBrush != null)
                {
                    m_highlightBrush.Dispose();
                    m_highlightBrush = null;
                }
                if (m_offScreenBitmap != null)
                {
                    m_offScreenBitmap.Dispose();
                    m_offScreenBitmap = null;
                }
                if (m_extendedScrollBar != null)
                {
                    m_extendedScrollBar.Dispose();
                    m_extendedScrollBar = null;
                }
                if (m_lineSeparatorPen != null)
                {
                    m_lineSeparatorPen.Dispose();
                    m_lineSeparatorPen = null;
                }
                // Groups creates the list when null, so this check always passes; clearing raises
                // ListChanged, which runs Reset once more before the list is dropped.
                if (Groups != null)
                {
                    Groups.Clear();
                }
                m_groups = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// These explicit IGestureHost members forward to the control's own mouse and resize
        /// events, so the gesture listener can subscribe through the interface.
        /// </summary>
        event MouseEventHandler IGestureHost.MouseDown
        {
            add { MouseDown += value; }
            remove { MouseDown -= value; }
        }

        event MouseEventHandler IGestureHost.MouseUp
        {
            add { MouseUp += value; }
            remove { MouseUp -= value; }
        }

        event MouseEventHandler IGestureHost.MouseMove
        {
            add { MouseMove += value; }
            remove { MouseMove -= value; }
        }

        Rectangle IGestureHost.ClientRectangle
        {
            get { return ClientRectangle; }
        }

        event EventHandler IGestureHost.Resize
        {
            add { Resize += value; }
            remove { Resize -= value; }
        }
    }
}
