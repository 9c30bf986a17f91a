namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;

	using ESRI.ArcGIS.Mobile;
	using System.Windows.Forms;

	/// <summary>
	/// Control that is identical to the System.Windows.Forms.ListView control,
	/// but provides performance improvements and better support for focused styling.
	/// </summary>
	/// <remarks>
	/// The hidden and protected members should have an accurate XML comment, but it
	/// is not shown because we want to make sure only the public members can be seen by the control users.
	/// </remarks>
	[DesignerCategory("code")]
	public class ExtendedListView : ExtendedControl, IScrollable, IGestureHost
	{
		#region Class Members

		private enum HighlightSelectionType
		{
			Background,
			LineSeparators
		}

		/// <summary>
		/// Time in Environment.TickCount units; a touch that lasts no longer than this is not
		/// treated as a tap.
		/// </summary>
		private const Int32 m_mouseDownTimeThreshold = 4;

		private struct Range
		{
			#region Constructor

			public static Range Empty()
			{
				// (-1, -1) is the empty marker; Count is 0 and IsInRange is false for every index
				// from 0 up.
				return new Range(-1, -1);
			}

			private Range(Int32 min, Int32 max)
			{
				Min = min;
				Max = max;
			}
			#endregion

			/// <summary>
			/// On an empty range both bounds become the value, and the Min/Max lines below leave
			/// them unchanged.
			/// </summary>
			public void Union(Int32 value)
			{
				if (IsEmpty)
				{
					Min = value;
					Max = value;
				}

				Min = Math.Min(Min, value);
				Max = Math.Max(Max, value);
			}

			public Boolean IsInRange(Int32 value)
			{
				return value >= Min && value <= Max;
			}

			public Boolean IsEmpty
			{
				get { return Min == -1 && Max == -1; }
			}

			public Int32 Count
			{
				get
				{
					if (IsEmpty)
					{
						return 0;
					}

					return Max - Min + 1;
				}
			}

			#region Fields
			public Int32 Min;
			public Int32 Max;
			#endregion
		}


		#region Fields

		private Int32 m_selectedIndex = -1;

		private Bitmap m_offScreenBitmap;

		// This is the items list, but should be accessed with 'Items'.
		private IList m_items;

		private Color m_selectedTextColor = SystemColors.HighlightText;

		private Color m_selectionColor = SystemColors.Highlight;

		// Gets or sets the color and opacity to display as the transparent
		// color for background images.
		private Color m_backgroundImageTransColor = Color.FromArgb(255, 0, 255);

		private Boolean m_hideSelection = true;

		private Boolean m_wrapAround = true;

		private Boolean m_showLineSeparators = true;

		private Int32 m_xSelectionTolerance;
		private Int32 m_ySelectionTolerance;
		private Int32 m_scrollIndicatorOffset;

		private Color m_transparentColor = Color.FromArgb(255, 0, 255);

		private IListItemUIDescriptor m_uiDescriptor;

		private BindingSource m_bindingSource;
		private object m_dataSource;
		private string m_displayMember = string.Empty;
		private string m_imageDisplayMember;
		private string m_highlightImageDisplayMember;
		private string m_valueMember;
		private string m_isSubduedDisplayMember;
		private List<string> m_secondaryDisplayMembers = new List<string>();

		private int m_secondaryFontHeight = -1;

		private SolidBrush m_backgroundBrush;
		private SolidBrush m_highlightBrush;
		private Pen m_lineSeparatorPen;
		private Pen m_borderPen;
		private Color m_lineSeparatorColor;
		private Font m_secondaryFont;
		private Font m_subduedFont;
		private Bitmap m_backgroundImage;
		private Rectangle m_backgroundImageDestinationRectangle = Rectangle.Empty;
		private ImageAttributes m_backgroundImageAttributes;

		private Boolean m_showBorder;
		private Boolean m_alwaysShowSecondaryItems;
		private Boolean m_showRoundedRectangles;
		private int m_verticalSpace = 9;
		private int m_usableVerticalSpace = -1;

		private Int32 m_scrollValue;
		private Int32 m_scrollMaximum;
		private ExtendedScrollBar m_extendedScrollBar;
		private Boolean m_showScrollBarTemporarilyOnly;
		private ScrollGestureListener m_sgl;

		private int m_secondaryItemsCount;
		private Boolean m_rightToLeft;

		private object m_selectedItem;

		private Boolean m_indexChangedByKeyDowSinceLastKeyUp;
		private Point m_mouseDownPoint = Point.Empty;
		private Boolean m_passedSelectionThreshold;
		private Int32 m_mouseDownTickCount;
		private Int32 m_viewableItemCount;

		private HighlightSelectionType m_selectionType;
		#endregion

		#region Constructor

		/// <overloads>
		/// Initializes a new instance of the ExtendedListView class.
		/// </overloads>
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public ExtendedListView()
		{
			m_rightToLeft = Properties.Resources.RightToLeft;
			BackColor = SystemColors.Window;
			LineSeparatorColor = ControlUtility.GetLightComplimentaryColor(SystemColors.Control);
			// Movement tolerances scale with the screen density, so a tap tolerates the same
			// physical travel on every screen.
			m_xSelectionTolerance = (Int32)(PixelResolutionFactor * 7);
			m_ySelectionTolerance = (Int32)(PixelResolutionFactor * 7);
			m_scrollIndicatorOffset = (Int32)(PixelResolutionFactor * 7);
			m_sgl = new ScrollGestureListener(this, m_ySelectionTolerance);
			m_extendedScrollBar = new ExtendedScrollBar(this);
			if (m_showScrollBarTemporarilyOnly)
			{
				m_extendedScrollBar.Visible = false;
			}
			else
			{
				m_extendedScrollBar.Visible = true;
			}
			// Creates the binding source and an empty owned item list, so Items is never null
			// after construction.
			Bind();
		}
		#endregion

		#region Count
		/// <summary>
		/// Gets or sets the number of rows to use when displaying the secondary text. Secondary text 
		/// is only displayed in the selected item when ShowRoundedRectangles is set to false. It is always
		/// displayed in all items when ShowRoundedRectangles is set to true. For optimization this value 
		/// is only valid when ShowRoundedRectangles is false. If it is true the secondary fields are
		/// displayed via the PropertyDescriptors until the UIDescriptor is set back to null.
		/// </summary>
		/// <value>The number of rows to use for secondary data</value>
		public Int32 SecondaryItemsCount
		{
			get
			{
				return m_secondaryItemsCount;
			}
			set
			{
				m_secondaryItemsCount = value;
			}
		}
		#endregion

		#region Skin related members

		[DefaultValue(true)]
		public Boolean ShowLineSeparators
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

		[DefaultValue(false)]
		private Boolean ShowRoundedRectangles
		{
			get
			{
				return m_showRoundedRectangles;
			}
			set
			{
				m_showRoundedRectangles = value;
			}
		}

		[DefaultValue(false)]
		public Boolean AlwaysShowSecondaryItems
		{
			get
			{
				return m_alwaysShowSecondaryItems;
			}
			set
			{
				m_alwaysShowSecondaryItems = value;
			}
		}

		public BindingSource BindingSource
		{
			get
			{
				return m_bindingSource;
			}
		}

		public Color TransparentColor
		{
			get
			{
				return m_transparentColor;
			}
			set
			{
				m_transparentColor = value;
			}
		}
		#endregion

		private Boolean ShouldHighlightSelectedItem
		{
			get
			{
				return Focused || !HideSelection;
			}
		}

		[DefaultValue(true)]
		public Boolean WrapAround
		{
			get
			{
				return m_wrapAround;
			}
			set
			{
				m_wrapAround = value;
			}
		}

		[DefaultValue(false)]
		private Boolean ShowBorder
		{
			get
			{
				return m_showBorder;
			}
			set
			{
				m_showBorder = value;
			}
		}

		private Int32 SecondaryFontHeight
		{
			get
			{
				if (m_secondaryFontHeight == -1)
				{
					using (Graphics g = CreateGraphics())
					{
						// Height is measured once and cached; setting SecondaryFont resets the
						// cache to -1.
						m_secondaryFontHeight = (Int32)g.MeasureString(
							Properties.Resources.MeasureFontHeightString,
							SecondaryFont).Height;
					}
				}
				return m_secondaryFontHeight;
			}
		}

		[DefaultValue(true)]
		private Boolean HideSelection
		{
			get
			{
				return m_hideSelection;
			}
			set
			{
				m_hideSelection = value;
			}
		}

		private Bitmap BackgroundImage
		{
			get
			{
				return m_backgroundImage;
			}
			set
			{
				m_backgroundImage = value;
				m_backgroundImageDestinationRectangle = Rectangle.Empty;
			}
		}

		public Font SecondaryFont
		{
			get
			{
				if (m_secondaryFont == null)
				{
					m_secondaryFont = Properties.Resources.ExtendedListViewDefaultSecondaryFont;
				}
				return m_secondaryFont;
			}
			set
			{
				// The old font is disposed on replacement, so the control owns any font given to
				// it.
				if (m_secondaryFont != null)
				{
					m_secondaryFont.Dispose();
				}
				m_secondaryFont = value;
				m_secondaryFontHeight = -1;
			}
		}

		public Font SubduedFont
		{
			get
			{
				if (m_subduedFont == null)
				{
					m_subduedFont = Properties.Resources.ExtendedListViewDefaultSubduedFont;
				}
				return m_subduedFont;
			}
			set
			{
				if (m_subduedFont != null)
				{
					m_subduedFont.Dispose();
				}
				m_subduedFont = value;
			}
		}

		private Pen BorderPen
		{
			get
			{
				if (m_borderPen == null)
				{
					m_borderPen = new Pen(Color.Black);
					m_borderPen.Width = (Single)(1f * PixelResolutionFactor);
				}
				return m_borderPen;
			}
		}

		private Pen LineSeparatorPen
		{
			get
			{
				// Without a color no pen is made and null is returned.
				if (m_lineSeparatorPen == null && m_lineSeparatorColor != Color.Empty)
				{
					m_lineSeparatorPen = new Pen(m_lineSeparatorColor, 1f);
				}
				return m_lineSeparatorPen;
			}
		}

		private Brush BackgroundBrush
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

		private Brush HighlightBrush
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

		/// <exclude/>
		public new Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				if (base.BackColor == value)
				{
					return;
				}
				// The cached brush is dropped and rebuilt from the new color on next use.
				if (m_backgroundBrush != null)
				{
					m_backgroundBrush.Dispose();
					m_backgroundBrush = null;
				}
				base.BackColor = value;
			}
		}

		/// <exclude/>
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

		/// <overloads>
		/// Gets or sets the text color of the selected items.
		/// </overloads>
		/// <summary>
		/// Gets or sets the text color of the selected items in the list.
		/// </summary>
		/// <value>The color.</value>
		/// <returns>
		/// Returns <see cref="Color"/>.
		/// </returns>
		/// <remarks>The selected item must be visible, otherwise no selected item is rendered.</remarks>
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
		/// Gets or sets the color of the items which are selected.
		/// </summary>
		/// <value>The background color of the selected items.</value>
		/// <returns>
		/// Returns <see cref="Color"/>.
		/// </returns>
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

		private Color LineSeparatorColor
		{
			get
			{
				return m_lineSeparatorColor;
			}
			set
			{
				if (m_lineSeparatorColor == value)
				{
					return;
				}
				if (m_lineSeparatorPen != null)
				{
					m_lineSeparatorPen.Dispose();
					m_lineSeparatorPen = null;
				}
				m_lineSeparatorColor = value;
			}
		}

		public String DisplayMember
		{
			get
			{
				return m_displayMember;
			}
			set
			{
				m_displayMember = value;
				// no need to call Refresh because the Ui descriptor will be recreated on demand
				UIDescriptor = null;
			}
		}

		public String ValueMember
		{
			get
			{
				return m_valueMember;
			}
			set
			{
				m_valueMember = value;
			}
		}

		public IList<string> SecondaryDisplayMembers
		{
			get
			{
				return m_secondaryDisplayMembers;
			}
		}

		public String ImageDisplayMember
		{
			get
			{
				return m_imageDisplayMember;
			}
			set
			{
				m_imageDisplayMember = value;
				// no need to call Refresh because the Ui descriptor will be recreated on demand
				UIDescriptor = null;
			}
		}

		internal String HighlightImageDisplayMember
		{
			get
			{
				return m_highlightImageDisplayMember;
			}
			set
			{
				m_highlightImageDisplayMember = value;
				// no need to call Refresh because the Ui descriptor will be recreated on demand
				UIDescriptor = null;
			}
		}

		internal String IsSubduedDisplayMember
		{
			get
			{
				return m_isSubduedDisplayMember;
			}
			set
			{
				m_isSubduedDisplayMember = value;
				// no need to call Refresh because the Ui descriptor will be recreated on demand
				UIDescriptor = null;
			}
		}

		public object DataSource
		{
			get
			{
				return m_dataSource;
			}
			set
			{
				m_dataSource = value;
				Bind();
			}
		}

		internal IListItemUIDescriptor UIDescriptor
		{
			get
			{
				// Created on demand and cleared whenever a display member or the data source
				// changes, so it always matches the current items.
				if (m_uiDescriptor == null)
				{
					// The descriptor depends on the item type: items that are neither
					// ExtendedListViewItem nor string are read through reflection, bound data
					// through the binding source.
					if (m_dataSource == null)
					{
						if (m_items != null && m_items.Count > 0 &&
							!(m_items[0] is ExtendedListViewItem) && !(m_items[0] is string))
						{
							m_uiDescriptor = new ReflectionUIDescriptor(this);
						}
						else
						{
							m_uiDescriptor = new ListItemUIDescriptor(this);
						}
					}
					else
					{
						m_uiDescriptor = new BindingSourceUIDescriptor(m_bindingSource, this);
					}
				}
				return m_uiDescriptor;
			}
			private set
			{
				m_uiDescriptor = value;
			}
		}

		/// <summary>Gets the collection of items in the Extended list view control.</summary>
		/// <value>The entries in the ExtendedListView.</value>
		/// <returns>An <see cref="IList"/> that represents the items belonging to the ExtendedListView.</returns>
		public IList Items
		{
			get
			{
				return m_items;
			}
		}

		///<summary>Gets or sets the index of the selected item in the ExtendedListView control.</summary>
		/// <value>
		/// This property defaults to -1.
		/// The index of the selected item. If no item is selected the value is -1.
		/// </value>
		public int SelectedIndex
		{
			get
			{
				return m_selectedIndex;
			}
			set
			{
				int previousIndex = m_selectedIndex;
				// The field is assigned before invalidating so the height calculations already use
				// the new selection.
				m_selectedIndex = value;

				if (m_selectedIndex != previousIndex)
				{
					// The cached item belongs to the old index and is re-read on the next
					// SelectedItem access.
					m_selectedItem = null;
					if (Visible)
					{
						InvalidateSelectedItem(m_selectedIndex, previousIndex);
					}
					if (SelectedIndexChanged != null)
					{
						this.OnSelectedIndexChanged(EventArgs.Empty);
					}

					// check if we need to update position in binding source
					if (m_bindingSource != null)
					{
						// Keeps the binding source's current record aligned; PositionChanged then
						// sets this same index, which causes no second event.
						m_bindingSource.CurrencyManager.Position = m_selectedIndex;
					}
				}
			}
		}

		///<summary>Gets the currently selected item in the ExtendedListView.</summary>
		/// <value>
		/// The currently selected item in the ExtendedListView, or null if no item is selected.
		/// </value>
		public object SelectedItem
		{
			get
			{
				// A null item in the list is not cached, so such a slot is looked up again on
				// every access.
				if (m_selectedItem == null)
				{
					if (m_selectedIndex < 0 || m_selectedIndex >= Items.Count)
					{
						return null;
					}
					m_selectedItem = Items[m_selectedIndex];
				}
				return m_selectedItem;
			}
		}

		///<summary>Gets the text for the selected item in the ExtendedListView.</summary>
		/// <value>The selected text, or null if no item is selected.</value>
		public String SelectedText
		{
			get
			{
				if (SelectedIndex >= 0)
				{
					return UIDescriptor.GetText(SelectedIndex);
				}
				return null;
			}
		}

		///<summary>Gets or sets the value of the member specified by the ValueMember property for the selected item.</summary>
		/// <value>The selected value.</value>
		public Object SelectedValue
		{
			get
			{
				if (SelectedIndex >= 0)
				{
					return UIDescriptor.GetValue(SelectedIndex);
				}
				return null;
			}
			set
			{
				// When no item matches the value, the selection stays as it was.
				int index = 0;

				if (Items.Count == 0)
				{
					SelectedIndex = -1;
					return;
				}

				// Try to find the value in the list by checking the value stored in the control
				// with the value supplied. If an element with the same value is located, select it.
				for (index = 0; index < Items.Count; index++)
				{
					object currentValue = UIDescriptor.GetValue(index);
					if (currentValue != null && currentValue.Equals(value))
					{
						SelectedIndex = index;
						return;
					}
				}
			}
		}

		private Bitmap OffScreenBitmap
		{
			get
			{
				if (m_offScreenBitmap == null)
				{
					// Sized to the client area once; OnResize drops it when the size changes.
					m_offScreenBitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
				}
				return m_offScreenBitmap;
			}
		}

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

				// Clamped to 0 through ScrollMaximum, then a full repaint is requested.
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

		public Int32 ScrollMaximum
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

		public Int32 ScrollMinimum
		{
			get
			{
				return 0;
			}
		}

		public Int32 ViewableItemCount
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
		#endregion

		#region Helper methods
		/// <summary>
		/// Selects the first item and scrolls to it, thus ensuring it is visible. If there is no item at all, nothing is selected
		/// and ScrollValue is set to top.
		/// </summary>
		public void SelectFirstItem()
		{
			if (Items.Count > 0)
			{
				SelectedIndex = 0;
			}
			else
			{
				SelectedIndex = -1;
			}
			ScrollValue = ScrollMinimum;
		}

		private void Bind()
		{
			if (m_bindingSource == null)
			{
				m_bindingSource = new BindingSource();
				m_bindingSource.ListChanged += DataSourceListChanged;
				m_bindingSource.PositionChanged += DataSourcePositionChanged;
			}
			// List change events are muted while the source is swapped so DataSourceListChanged
			// does not run on a half-built state.
			m_bindingSource.RaiseListChangedEvents = false;

			if (m_dataSource == null)
			{
				// Without a data source the control owns a list that Items adds to directly.
				m_items = new BindingList<object>();
				UIDescriptor = null;
				m_bindingSource.DataSource = m_items;
			}
			else
			{
				m_bindingSource.DataSource = m_dataSource;
				// Bound data is exposed through a read-only wrapper, so Items cannot be edited
				// directly.
				m_items = new ObjectList(m_bindingSource.List);
				UIDescriptor = null;
			}
			m_selectedItem = null;
			ScrollValue = 0;
			SetupVScrollBar();
			m_bindingSource.RaiseListChangedEvents = true;
			Refresh();
			// An empty list cannot take focus by tabbing.
			TabStop = Items.Count > 0;
		}

		private void DataSourcePositionChanged(object sender, EventArgs e)
		{
			// Binding sources may raise events from other threads; the handler is re-run on the UI
			// thread.
			if (InvokeRequired)
			{
				BeginInvoke((System.Threading.ThreadStart)delegate{ DataSourcePositionChanged(sender, e); });
				return;
			}

			SelectedIndex = m_bindingSource.CurrencyManager.Position;
		}

		private void DataSourceListChanged(object sender, ListChangedEventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke((System.Threading.ThreadStart)delegate{ DataSourceListChanged(sender, e); });
				return;
			}

			// A running finger scroll uses offsets from the old list, so it is stopped before the
			// layout is rebuilt.
			if(m_sgl.Scrolling)
			{
				m_sgl.StopScrolling();
			}

			// check whether we should do more than just to invalidate part of the control
			if (e.ListChangedType == ListChangedType.ItemAdded)
			{
				// Manually added items get a back reference so they can ask the list to repaint
				// them.
				ExtendedListViewItem lvi = Items[e.NewIndex] as ExtendedListViewItem;
				if (lvi != null)
				{
					lvi.ParentList = this;
				}
				SetupVScrollBar();
				Refresh();
			}

			// for change events only invalidate region of corresponding item
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				InvalidateItem(e.NewIndex);
			}
			else
			{
				// all other op ...
				// store current 'state'
				int previousSelectedIndex = SelectedIndex;
				object selectedItem = m_selectedItem;

				m_selectedItem = null;
				int previousScrollValue = ScrollValue;
				SetupVScrollBar();
				// A shorter list can leave the old scroll position past the new maximum, so the
				// view returns to the top.
				if (previousScrollValue > ScrollMaximum)
				{
					ScrollValue = ScrollMinimum;
				}
				Refresh();

				// ensure SelectedIndex position if needed
				int newSelectedIndex = Items.IndexOf(selectedItem);
				if (newSelectedIndex >= 0)
				{
					SelectedIndex = newSelectedIndex;
					EnsureVisible(SelectedIndex);
				}
				else
				{
					SelectedIndex = previousSelectedIndex;
				}
			}
			TabStop = Items.Count > 0;
		}

		protected void InvalidateItem(ExtendedListViewItem lvi)
		{
			int itemIndex = Items.IndexOf(lvi);
			if (itemIndex >= 0)
			{
				InvalidateItem(itemIndex);
			}
		}

		protected void InvalidateItem(int index)
		{
			int topOfFirstItem = 0;
			Range range = GetItemIndexesInRect(ClientRectangle, out topOfFirstItem);

			// check whether item is visible, if so only invalidate that region
			if (range.IsInRange(index))
			{
				// first invalidate item region
				Rectangle invalidationRect = new Rectangle();

				// base rectangle of control, invalidate the whole area of the control's width
				invalidationRect.X = ClientRectangle.X;
				invalidationRect.Width = ClientRectangle.Width;

				// always invalidate from the first visible entire item
				int invalidationTop = topOfFirstItem;
				int currentItemTop = topOfFirstItem;
				int itemHeight = 0;

				// Row tops are accumulated from the first visible row, because heights differ for
				// the selected row.
				for (int i = range.Min; i <= range.Max; i++)
				{
					// set current to last end
					invalidationTop = currentItemTop;
					// calculate height for entry at current index
					itemHeight = CalculateItemHeight(i);
					// add current items height to item top for next index
					currentItemTop += itemHeight;

					// check whether we found the correct item
					if (i == index)
					{
						invalidationRect.Y = invalidationTop;
						invalidationRect.Height = itemHeight;
						break;
					}
				}
				Invalidate(invalidationRect);
			}
		}

		private void InvalidateSelectedItem(int index, int previousIndex)
		{
			int topOfFirstItem = 0;
			Range range = GetItemIndexesInRect(ClientRectangle, out topOfFirstItem);

			// Nothing to repaint when neither the new nor the old selection is on screen.
			if (!range.IsInRange(index) && !range.IsInRange(previousIndex))
			{
				return;
			}

			// A previous index outside the list means there is no old row to locate, so everything
			// is repainted.
			if (previousIndex < 0 || previousIndex > Items.Count - 1)
			{
				Invalidate();
				return;
			}

			if (index < 0)
			{
				Invalidate();
				return;
			}

			// Only two adjacent rows can be repainted as one strip; larger jumps change the layout
			// of every row in between, so the whole control is repainted.
			if (Math.Abs(index - previousIndex) > 1)
			{
				Invalidate();
				return;
			}

			int theFirstOneToInvalidate = Math.Min(index, previousIndex);

			Rectangle invalidationRect = new Rectangle();
			invalidationRect.X = ClientRectangle.X;
			invalidationRect.Width = ClientRectangle.Width;

			int invalidationTop = topOfFirstItem;
			int currentItemTop = topOfFirstItem;
			int itemHeight = 0;

			// find the index of the selected item's top
			for (int i = range.Min; i <= range.Max; i++)
			{
				invalidationTop = currentItemTop;
				itemHeight = CalculateItemHeight(i);
				currentItemTop += itemHeight;

				if (i == theFirstOneToInvalidate)
				{
					invalidationRect.Y = invalidationTop;
					invalidationRect.Height = itemHeight;
					// The strip spans both rows because one of them grows and the other shrinks
					// when the selection moves by one.
					invalidationRect.Height += CalculateItemHeight(theFirstOneToInvalidate + 1);
					break;
				}
			}

			Invalidate(invalidationRect);
		}

		/// <summary>
		/// Attempts to ensure that an item, which is currently not visible, is visible by scrolling the ListView control.
		/// </summary>
		/// <param name="index">Index of the item to scroll into view.</param>
		/// <remarks>If the minimum Y scroll value the item has to be the first full visible item and if the maximum Y scroll value
		/// the item has to be the last full visible item.</remarks>
		public void EnsureVisible(Int32 index)
		{
			// With no scroll range every row is already visible, so nothing is changed.
			if (ScrollMaximum > 0)
			{
				Range fullVisibleIndexesInView = FindFullVisibleItemIndexesInView();

				if (index < fullVisibleIndexesInView.Min)
				{
					if (m_indexChangedByKeyDowSinceLastKeyUp)
					{
						// Scrolling up by key places the target at the bottom of the view; a tap
						// or programmatic call places it at the top.
						ScrollValue = CalculateItemHeight() * index - Height + CalculateSelectedItemHeight();
					}
					else
					{
						ScrollValue = CalculateItemHeight() * index;
					}
				}
				else if (index > fullVisibleIndexesInView.Max)
				{
					// invalidate on "scroll down", so we will repaint the top border we leave
					if (m_indexChangedByKeyDowSinceLastKeyUp)
					{
						// Scrolling down by key jumps so the target becomes the top row; otherwise
						// the target is brought in at the bottom edge.
						ScrollValue = CalculateItemHeight() * index;
					}
					else
					{
						CalculateItemHeight();
						ScrollValue = CalculateItemHeight() * index - Height + CalculateSelectedItemHeight();
					}
				}
			}
		}

		private int ListHeight 
		{
			get 
			{
				return ClientSize.Height;
			}
		}

		private int ListTop 
		{
			get 
			{
				return 0;
			}
		}

		/// <summary>
		/// Determines the index of the first item and last item which lay are at least partially in the specified rectangle.
		/// </summary>
		/// <param name="rect">The rectangle which should be analyzed. If the rectangle has an empty
		/// height (Height is 0), only one item's index gets back.</param>
		/// <returns>Returns the indexes of all items contained in the specified rectangle.
		/// If none was found it returns Range.Empty.</returns>
		private Range GetItemIndexesInRect(Rectangle rect, out int topOfFirstFoundItem)
		{
			Range range = Range.Empty();

			// If there are no items at all we can directly save this method.
			if (Items.Count == 0)
			{
				topOfFirstFoundItem = 0;
				return range;
			}

			// get the list top
			int itemTop = ListTop;

			// get the list height
			int listHeight = ListHeight;

			// index of the first item inside the rectangle
			int firstItemIndex = -1;

			int topOfFirstItem = 0;
			// find the index of the first item that is visible (or partially)
			int startItem = SearchForTopItemIndex(out topOfFirstItem);

			// Rows are walked in content coordinates, starting from the estimated top row, until
			// the one containing ScrollValue is found.
			itemTop = topOfFirstItem + ScrollValue;
			// search for the first visible item
			for (int index = startItem; index < Items.Count; index++)
			{
				int calculatedItemHeight = CalculateItemHeight(index);

				// see if we reach our scroll value, afterwards we can assume the next item is entirely visible
				if (ScrollValue >= itemTop && ScrollValue <= itemTop + (calculatedItemHeight - 1))
				{
					firstItemIndex = index;
					topOfFirstItem = itemTop - ScrollValue;
					itemTop += calculatedItemHeight;

					// item is visible
					break;
				}
				itemTop += calculatedItemHeight;
			}

			// Reset so callers get zero when nothing is found; it is set to the first matching
			// row's top below.
			topOfFirstFoundItem = 0;
			// we only can find all item's if we found one
			if (firstItemIndex == -1)
			{
				return Range.Empty();
			}

			// now find the index of the last visible item
			itemTop = topOfFirstItem;
			for (int index = firstItemIndex; index < Items.Count; index++)
			{
				// current item's height
				int calculatedItemHeight = CalculateItemHeight(index);
				// the last pixel that belongs to this item
				int itemBottom = itemTop + calculatedItemHeight - 1;

				// stop if we cannot reach this item
				if (itemTop > listHeight)
				{
					break;
				}

				// see if item is reachable in the rectangle or just overlayed by the rectangle
				bool isItemVisible = (itemTop >= rect.Y && itemTop < rect.Bottom) || // item's top within the rectangle 
					(itemBottom >= rect.Y && itemBottom < rect.Bottom) || // item's bottom within the rectangle
					(itemTop <= rect.Y && itemBottom >= rect.Bottom); // item is completely inside the rectangle

				if (isItemVisible)
				{
					if (range.IsEmpty)
					{
						topOfFirstFoundItem = itemTop;
					}
					range.Union(index);
				}
				else
				{
					if (!range.IsEmpty)
					{
						break;
					}
				}
				itemTop += calculatedItemHeight;
			}

			return range;
		}

		/// <summary>
		/// Determines the index of the first item and last item which lay completely in the view.
		/// </summary>
		/// <returns>Returns the indexes of all items which are completely in the view.
		/// If none was found it returns Range.Empty.</returns>
		private Range FindFullVisibleItemIndexesInView()
		{
			Range range = Range.Empty();

			// see whether we have to show something at all
			int listHeight = ListHeight;
			int itemTop = ListTop - ScrollValue;

			int relativeTop;
			int indexOfFirstItem = SearchForTopItemIndex(out relativeTop);
			itemTop = relativeTop + ScrollValue;

			// find the last item index
			for (int index = indexOfFirstItem; index < Items.Count; index++)
			{
				int calculatedItemHeight = CalculateItemHeight(index);

				// A row counts only when its whole height fits between ScrollValue and the last
				// visible pixel.
				bool isVisible = itemTop >= ScrollValue && 
					(itemTop + calculatedItemHeight) <= ScrollValue + ListHeight - 1;

				if (isVisible)
				{
					range.Union(index);
				}
				// Once a row starts past the bottom of the view, no later row can be fully
				// visible.
				if (itemTop > ScrollValue + ListHeight - 1)
				{
					break;
				}
				itemTop += calculatedItemHeight;
			}

			return range;
		}

		private int GetSecondaryRowCount()
		{
			// Items added by hand use SecondaryItemsCount; reflection and bound descriptors use
			// the number of SecondaryDisplayMembers.
			if (UIDescriptor is ListItemUIDescriptor)
			{
				return SecondaryItemsCount;
			}
			return SecondaryDisplayMembers.Count;
		}

		/// <summary>
		/// Returns the index of the first item shown in the view. If there are no items
		/// or ScrollValue is at its minimum, 0 will be returned.
		/// The index returned may have a negative relativeTop.
		/// </summary>
		/// <param name="relativeTop">The top the topmost item's y coordinate. This value indicates
		/// usually how many pixels of that item are not visible.</param>
		/// <returns>The index of the first item whose y coordinates are at least partly in the view.</returns>
		private int SearchForTopItemIndex(out int relativeTop)
		{
			// default value
			relativeTop = 0;

			if (Items.Count == 0)
			{
				return 0;
			}

			// At the minimum the first row is always at the top, and returning here also keeps the
			// ScrollMaximum division below away from zero.
			if (ScrollValue == ScrollMinimum)
			{
				return 0;
			}

			int defaultItemHeight = CalculateItemHeight();
			int selectedItemHeight = CalculateSelectedItemHeight();
			// Only the selected row may be taller, so every row below it is shifted down by this
			// difference when row tops are estimated.
			int selectedItemHeightDifference = selectedItemHeight - defaultItemHeight;

			// ScrollMaximum is guaranteed to be at least 1 at this point
			double factor = (double)(ScrollValue - ScrollMinimum) / (ScrollMaximum - ScrollMinimum);

			// first estimate: Use factor * count to find a "first" item
			int index = (int)Math.Floor(factor * Items.Count);

			// add selectedItemHeightdifference if the actual item index is higher then selected index
			int itemTop = defaultItemHeight * index;
			if (index > SelectedIndex && SelectedIndex >= 0)
			{
				itemTop += selectedItemHeightDifference;
			}

			relativeTop = itemTop - ScrollValue;

			// now reduce the index until it's top item entirely is shown
			if (relativeTop > 0)
			{
				while (relativeTop > 0)
				{
					index--;
					itemTop = defaultItemHeight * index;
					if (index > SelectedIndex && SelectedIndex >= 0)
					{
						itemTop += selectedItemHeightDifference;
					}
					relativeTop = itemTop - ScrollValue;
				}
			}
			else if (relativeTop < -defaultItemHeight)
			{
				while (relativeTop < -defaultItemHeight)
				{
					index++;
					itemTop = defaultItemHeight * index;
					if (index > SelectedIndex && SelectedIndex >= 0)
					{
						itemTop += selectedItemHeightDifference;
					}
					relativeTop = itemTop - ScrollValue;
				}
			}

			return index;
		}

		private int CalculateItemHeight(int itemIndex)
		{
			int itemHeight = FontHeight;

			// The selected row (when highlighted) or every row when AlwaysShowSecondaryItems is
			// set also gets one SecondaryFont line per secondary row, plus padding above and
			// below.
			if ((itemIndex == SelectedIndex && ShouldHighlightSelectedItem) || AlwaysShowSecondaryItems)
			{
				itemHeight += GetSecondaryRowCount() * SecondaryFontHeight;
			}
			itemHeight += UsableVerticalSpace + UsableVerticalSpace;

			return itemHeight;
		}

		/// <summary>
		/// Height the selected row takes when highlighted, regardless of AlwaysShowSecondaryItems.
		/// </summary>
		private int CalculateSelectedItemHeight()
		{
			int itemHeight = FontHeight;
			itemHeight += GetSecondaryRowCount() * SecondaryFontHeight;
			itemHeight += UsableVerticalSpace + UsableVerticalSpace;

			return itemHeight;
		}

		/// <summary>
		/// Height of an unselected row; used as the uniform row height in scroll estimates.
		/// </summary>
		private int CalculateItemHeight()
		{
			int itemHeight = FontHeight;
			if (AlwaysShowSecondaryItems)
			{
				itemHeight += GetSecondaryRowCount() * SecondaryFontHeight;
			}
			itemHeight += UsableVerticalSpace + UsableVerticalSpace;
			return itemHeight;
		}

		public Int32 VerticalSpace
		{
			get
			{
				return m_verticalSpace;
			}
			set
			{
				m_verticalSpace = value;
				m_usableVerticalSpace = -1;
			}
		}

		public Int32 UsableVerticalSpace
		{
			get
			{
				if (m_usableVerticalSpace == -1)
				{
					// Scales the spacing to the screen density and caches it; VerticalSpace resets
					// the cache to -1.
					m_usableVerticalSpace = (Int32)Math.Floor(m_verticalSpace * PixelResolutionFactor);
				}
				return m_usableVerticalSpace;
			}
		}

		private void SetupVScrollBar()
		{
			// Resize can come before the list is built.
			if (Items == null)
				return;
			if (Items.Count == 0)
			{
				ScrollValue = 0;
				ScrollMaximum = 0;
				return;
			}

			// Counted from the current scroll position, so it reflects the rows fully visible
			// right now.
			ViewableItemCount = FindFullVisibleItemIndexesInView().Count;

			int selectedItemHeightDifference = 0;
			if (!AlwaysShowSecondaryItems)
			{
				selectedItemHeightDifference = CalculateSelectedItemHeight() - CalculateItemHeight();
			}

			// Content height assumes every row has the default height plus one taller selected
			// row, minus the view height: 20 rows of 30 with a 60 high selected row in a 200 high
			// view give 600 - 200 + 30 = 430.
			if (Items.Count > ViewableItemCount)
			{
				ScrollMaximum = CalculateItemHeight() * Items.Count - ListHeight + selectedItemHeightDifference;
			}
			else
			{
				ScrollMaximum = 0;
			}

			// A value past the new maximum is reassigned, so the setter clamps it and repaints.
			ScrollValue = Math.Min(ScrollValue, ScrollMaximum);
		}

		/// <summary>
		/// Get the item index at the given coordinate.
		/// </summary>
		/// <param name="y">The y coordinate.</param>
		/// <returns>The index or -1 if no item was found.</returns>
		private Int32 GetItemIndexAtCoordinate( Int32 y)
		{
			Range ra = Range.Empty();

			// get the parent relative y coordinate of the point, based on the scrollvalue (0-x)
			int coordinateInView = y + ScrollValue;

			int listHeight = ListHeight;
			int itemTop = ListTop;

			// search for the first item within the bounds
			for (int index = 0; index < Items.Count; index++)
			{
				int calculatedItemHeight = CalculateItemHeight(index);

				// found item?
				if (coordinateInView >= itemTop && coordinateInView < itemTop + calculatedItemHeight)
				{
					return index;
				}

				itemTop += calculatedItemHeight;
			}

			return -1;
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Occurs when an item is activated.
		/// </summary>
		public event EventHandler ItemActivated;
		protected virtual void OnItemActivated(EventArgs e)
		{
			if (ItemActivated != null)
			{
				ItemActivated(this, e);
			}
		}

		/// <summary>
		/// Occurs when the SelectedIndex property has changed.
		/// </summary>
		public event EventHandler SelectedIndexChanged;
		private void OnSelectedIndexChanged(EventArgs e)
		{
			if (SelectedIndexChanged != null)
			{
				SelectedIndexChanged(this, e);
			}
		}

		/// <exclude/>
		private void ScrollValueChanged(object o, EventArgs e)
		{
			Refresh();
		}
		#endregion

		#region Overridden methods

		/// <exclude/>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Early focus
			if (!Focused)
			{
				Focus();
			}

			// handle the keyevent always to ensure correct scrolling
			e.Handled = true;
			base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down at the last item wraps to the first only on a fresh key press, so
                    // holding the key stops at the end.
                    if (SelectedIndex < Items.Count - 1)
                    {
                        SelectedIndex = SelectedIndex + 1;
                        EnsureVisible(SelectedIndex);
                        m_indexChangedByKeyDowSinceLastKeyUp = true;
                    }
                    else if (SelectedIndex < 0)
                    {
                        SelectFirstItem();
                        EnsureVisible(SelectedIndex);
                        m_indexChangedByKeyDowSinceLastKeyUp = true;
                    }
                    else if (!m_indexChangedByKeyDowSinceLastKeyUp && WrapAround)
                    {
                        SelectFirstItem();
                        EnsureVisible(SelectedIndex);
                        m_indexChangedByKeyDowSinceLastKeyUp = true;
                    }
                    // Calculations use the scroll parameters ... therefore we'll only show the scrollbar for the ListView in the following cases
                    // ScrollMaximum must be > 0
                    // m_showScrollBarTemporarilyOnly must be true
                    if (ScrollMaximum > 0 && m_showScrollBarTemporarilyOnly)
                    {
                        m_extendedScrollBar.ShowTemporarily();
                    }
                    break;
                case Keys.Up:
                    if (SelectedIndex > 0)
                    {
                        EnsureVisible(SelectedIndex = SelectedIndex - 1);
                        m_indexChangedByKeyDowSinceLastKeyUp = true;
                    }
                    else if (SelectedIndex < 0)
                    {
                        // Up with no selection starts at the last item.
                        SelectedIndex = Items.Count - 1;
                        EnsureVisible(SelectedIndex);
                        m_indexChangedByKeyDowSinceLastKeyUp = true;
                    }
                    else if (!m_indexChangedByKeyDowSinceLastKeyUp && WrapAround)
                    {
                        SelectedIndex = Items.Count - 1;
                        EnsureVisible(SelectedIndex);
                        m_indexChangedByKeyDowSinceLastKeyUp = true;
                    }
                    // Calculations use the scroll parameters ... therefore we'll only show the scrollbar for this ListView if
                    // ScrollMaximum is > 0
                    // and m_showScrollBarTemporarilyOnly must be also true
                    if (ScrollMaximum > 0 && m_showScrollBarTemporarilyOnly)
                    {
                        m_extendedScrollBar.ShowTemporarily();
                    }
                    break;
                case Keys.Enter:
                    if (SelectedIndex >= 0)
                    {
                        OnItemActivated(EventArgs.Empty);
                    }
                    break;
            }
		}

		/// <exclude/>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Marks the start of a new key press, so wrapping is again allowed and EnsureVisible
			// goes back to tap alignment.
			m_indexChangedByKeyDowSinceLastKeyUp = false;
			base.OnKeyUp(e);
		}

		/// <exclude/>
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

		/// <exclude/>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (!m_passedSelectionThreshold)
			{
				if (Math.Abs(e.X - m_mouseDownPoint.X) > m_xSelectionTolerance || Math.Abs(e.Y - m_mouseDownPoint.Y) > m_ySelectionTolerance)
				{
					m_passedSelectionThreshold = true;
				}
			}
			base.OnMouseMove(e);
		}

		/// <exclude/>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			int mouseUpTickCount = Environment.TickCount;

			base.OnMouseUp(e);

			int ticksPassed = mouseUpTickCount - m_mouseDownTickCount;

			// Touches released within m_mouseDownTimeThreshold ticks are ignored, so brief
			// contacts select nothing.
			if (ticksPassed <= m_mouseDownTimeThreshold)
			{
				return;
			}
			// A tap selects only when the gesture listener did not consume the release and the
			// finger stayed within the tolerance, so a drag never selects.
			if (!m_sgl.MouseUpHandled && !m_passedSelectionThreshold)
			{
				// We didn't rely on mouse move because this would trigger a selection after the user scrolled the list view
				// using the gesture recognizer.
				int newIndex = GetItemIndexAtCoordinate(e.Y);
				SelectedIndex = newIndex;
				EnsureVisible(SelectedIndex);

				// workaround: on some devices the invalidation above never is
				// processed and thus lets the entire control have a outdated state until update
				// is called
				Update();

				// Activation fires only for a tap on an item; a tap below the last item clears the
				// selection without activating.
				if (newIndex >= 0)
				{
					OnItemActivated(EventArgs.Empty);
				}
			}
		}

		/// <exclude/>
		protected override void OnResize(EventArgs e)
		{
			if (m_offScreenBitmap != null)
			{
				// The off-screen buffer is created at client size and is recreated on its next use
				// after a size change.
				if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
				{
					m_offScreenBitmap.Dispose();
					m_offScreenBitmap = null;
				}
			}

			SetupVScrollBar();
			base.OnResize(e);
		}

		/// <exclude/>
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus(e);
			// Focus changes whether the selected row is highlighted and tall, so the whole control
			// is repainted.
			if (HideSelection)
			{
				Invalidate();
			}
		}

		/// <exclude/>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (HideSelection)
			{
				Invalidate();
			}
		}

		/// <exclude/>
		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			Invalidate();
		}

		/// <exclude/>
		protected override void OnPaint(PaintEventArgs e)
		{
			// In the designer only a placeholder with the control name is drawn, without touching
			// the items.
			if (Site != null && Site.DesignMode)
			{
				Graphics gOffScreenDesignMode = Graphics.FromImage(OffScreenBitmap);

				gOffScreenDesignMode.FillRectangle(new SolidBrush(BackColor), ClientRectangle);
				gOffScreenDesignMode.DrawRectangle(BorderPen, ClientRectangle);
				gOffScreenDesignMode.DrawString(Name, Font, new SolidBrush(ForeColor), 5, 5);

				e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
				gOffScreenDesignMode.Dispose();
				return;
			}

			Graphics gOffScreen = Graphics.FromImage(OffScreenBitmap);

			gOffScreen.FillRectangle(BackgroundBrush, ClientRectangle);

			if (BackgroundImage != null)
			{
				// The image is anchored at the lower right corner; the rectangle is cleared when
				// the image changes.
				if (m_backgroundImageDestinationRectangle == Rectangle.Empty)
				{
					m_backgroundImageDestinationRectangle = new Rectangle(ClientRectangle.Width - BackgroundImage.Width,
						ClientRectangle.Height - BackgroundImage.Height,
						BackgroundImage.Width,
						BackgroundImage.Height);
				}

				if (m_backgroundImageDestinationRectangle.IntersectsWith(e.ClipRectangle))
				{
					if (m_backgroundImageAttributes == null)
					{
						m_backgroundImageAttributes = new ImageAttributes();
						if (m_backgroundImageTransColor != Color.Empty)
						{
							m_backgroundImageAttributes.SetColorKey(m_backgroundImageTransColor, m_backgroundImageTransColor);
						}
					}

					gOffScreen.DrawImage(BackgroundImage,
						m_backgroundImageDestinationRectangle,
						0,
						0,
						BackgroundImage.Width,
						BackgroundImage.Height,
						GraphicsUnit.Pixel,
						m_backgroundImageAttributes);
				}
			}

			Range itemIndexesInRect;
			int topOfFirstFoundItem;
			
			// get the indexes which cover the area to refresh
			itemIndexesInRect = GetItemIndexesInRect(e.ClipRectangle, out topOfFirstFoundItem);
			int itemTop = topOfFirstFoundItem;

			// if the a list of indexes is returned
			if (!itemIndexesInRect.IsEmpty)
			{
				for (int i = itemIndexesInRect.Min; i <= itemIndexesInRect.Max; i++)
				{
					try
					{
						itemTop += DrawItem(gOffScreen, i, itemTop);
					}
					catch (ArgumentOutOfRangeException)
					{
						// debug not destroy the enumeration while binding
						Invalidate();
						return;
					}
					catch (System.Reflection.TargetInvocationException)
					{
						// debug not destroy the enumeration while binding
						Invalidate();
						return;
					}
				}
			}

			if (ShowBorder)
			{
				gOffScreen.DrawRectangle(BorderPen,
					ClientRectangle.X,
					ClientRectangle.Y,
					ClientRectangle.Width - 1,
					ClientRectangle.Height - 1);
			}

			if (m_extendedScrollBar.Visible)
			{
				m_extendedScrollBar.Draw(e.ClipRectangle, gOffScreen);
			}

			// Only the clip area is copied from the buffer to the screen, so uncovered areas keep
			// their last drawing.
			e.Graphics.DrawImage(OffScreenBitmap,
				e.ClipRectangle,
				e.ClipRectangle,
				GraphicsUnit.Pixel);

			gOffScreen.Dispose();
			
			base.OnPaint(e);
		}

		private Color GetTransparentColor(int index)
		{
			if (UIDescriptor is ListItemUIDescriptor)
			{
				ExtendedListViewItem item = Items[index] as ExtendedListViewItem;
				if (item != null)
				{
					return item.TransparentColor;
				}
			}
			return TransparentColor;
		}

		private Int32 DrawItem(Graphics gOffScreen, Int32 index, Int32 itemTop)
		{
			Font font = Font;
			int itemHeight = CalculateItemHeight(index);

			// These are scaled insets; the names do not match their unscaled values of 4 and 3.
			int twoPixels = (int)Math.Floor(4 * PixelResolutionFactor);
			int onePixel = (int)Math.Floor(3 * PixelResolutionFactor);

			Rectangle rect = Rectangle.Empty;
			if (ShowRoundedRectangles)
			{
				rect = new Rectangle(twoPixels, itemTop + onePixel,
					ClientSize.Width - twoPixels - twoPixels, itemHeight - onePixel - onePixel);
			}

			int left = twoPixels;
			int top = itemTop + UsableVerticalSpace;

			// Highlight the item
			if ((index == SelectedIndex) && ShouldHighlightSelectedItem && Enabled)
			{
				if (ShowRoundedRectangles)
				{
					ControlUtility.DrawRoundedRectangle(gOffScreen, LineSeparatorPen, (SolidBrush)HighlightBrush, rect, new Size(10, 10));
					left += twoPixels;
				}
				else if (SelectionType == HighlightSelectionType.Background)
				{
					gOffScreen.FillRectangle(HighlightBrush, 0, itemTop, ClientSize.Width, itemHeight);
				}
				else if (SelectionType == HighlightSelectionType.LineSeparators)
				{
					gOffScreen.DrawLine(LineSeparatorPen, 0, itemTop, ClientSize.Width, itemTop);
					gOffScreen.DrawLine(LineSeparatorPen, 0, itemTop + itemHeight - 1, ClientSize.Width, itemTop + itemHeight - 1);
				}
			}
			else if (ShowRoundedRectangles)
			{
				ControlUtility.DrawRoundedRectangle(gOffScreen, LineSeparatorPen, (SolidBrush)BackgroundBrush, rect, new Size(10, 10));
				left += twoPixels;
			}

			object image = (index == SelectedIndex && ShouldHighlightSelectedItem)
				? UIDescriptor.GetHighlightImage(index)
				: UIDescriptor.GetImage(index);

			if (image != null)
			{
				// The type is compared exactly, so a subclass of Bitmap goes to the icon branch,
				// where the as cast yields null and nothing is drawn.
				if (image.GetType().FullName == "System.Drawing.Bitmap")
				{
					Bitmap imageBitmap = image as Bitmap;
					if (imageBitmap != null)
					{
						ImageAttributes imageAttributes = new ImageAttributes();
						Color transparentColor = GetTransparentColor(index);

						if (transparentColor != Color.Empty)
						{
							imageAttributes.SetColorKey(transparentColor, transparentColor);
						}

						// Subtraction binds before the shift, so this is (itemHeight - width) / 2;
						// the width is used for the vertical centering, which fits square images.
						int newTop = itemHeight - imageBitmap.Width >> 1;
						if (newTop < 0)
						{
							newTop = 0;
						}

						Rectangle destination = new Rectangle(
							left,
							itemTop + newTop,
							imageBitmap.Width,
							imageBitmap.Height);

						// For right-to-left layouts the image rectangle is mirrored horizontally
						// in the control.
						if (m_rightToLeft)
						{
							destination.X = Width - destination.Right;
						}

						gOffScreen.DrawImage(imageBitmap,
							destination,
							0,
							0,
							imageBitmap.Width,
							imageBitmap.Height,
							GraphicsUnit.Pixel,
							imageAttributes);
						left += imageBitmap.Width + twoPixels;
					}
					imageBitmap = null;
				}
				else // must be an icon
				{
					Icon imageIcon = image as Icon;
					if (imageIcon != null)
					{
						Color transparentColor = GetTransparentColor(index);

						int newTop = itemHeight - imageIcon.Width >> 1;
						if (newTop < 0)
						{
							newTop = 0;
						}

						Rectangle destination = new Rectangle(
							left,
							itemTop + newTop,
							imageIcon.Width,
							imageIcon.Height);

						if (m_rightToLeft)
						{
							destination.X = Width - destination.Right;
						}

						gOffScreen.DrawIcon(imageIcon, destination.X, destination.Y);
						left += imageIcon.Width + twoPixels;
						// The icon is disposed after drawing, so the descriptor has to hand out a
						// fresh icon on each call.
						imageIcon.Dispose();
						imageIcon = null;
					}
				}
			}

			int scrollBarWidth = 0;
			if (m_extendedScrollBar.Visible)
			{
				scrollBarWidth = m_extendedScrollBar.Width;
			}

			// The selected text color is used only for a filled background highlight; the
			// line-separator style keeps the normal color.
			Color textColor = index == SelectedIndex && ShouldHighlightSelectedItem && SelectionType == HighlightSelectionType.Background
				? SelectedTextColor
				: ForeColor;

			if (!Enabled)
			{
				textColor = SystemColors.GrayText;
			}

			if (UIDescriptor.GetIsSubdued(index))
			{
				font = SubduedFont;
			}

			if (ShowRoundedRectangles)
			{
				string text = UIDescriptor.GetText(index);
				if (!string.IsNullOrEmpty(text))
				{
					TextRenderingHelper.DrawSinglelineText(gOffScreen, text, font, textColor,
						new Rectangle(left, top, rect.Right - twoPixels - left - scrollBarWidth, FontHeight));
				}
			}
			else
			{
				string text = UIDescriptor.GetText(index);
				if (!string.IsNullOrEmpty(text))
				{
					Rectangle drawRect = new Rectangle(left, top, Width - left - scrollBarWidth, FontHeight);
					if (m_rightToLeft)
					{
						drawRect.X = Width - drawRect.Right;
					}
					TextRenderingHelper.DrawSinglelineText(gOffScreen, text, font, textColor,
						drawRect);

				}
			}
			// Secondary lines begin below the main line and advance by SecondaryFontHeight,
			// matching CalculateItemHeight.
			top += FontHeight;

			// secondary text is rendered for the highlighted item or for all items if AlwaysShowSecondaryItems is set
			if ((index == SelectedIndex && ShouldHighlightSelectedItem) || AlwaysShowSecondaryItems)
			{
				int maxRows = GetSecondaryRowCount();
				for (int secondaryIndex = 0; secondaryIndex < maxRows; secondaryIndex++)
				{
					if (ShowRoundedRectangles)
					{
						string text = UIDescriptor.GetSecondaryText(index, secondaryIndex);
						if (!string.IsNullOrEmpty(text))
						{
							TextRenderingHelper.DrawSinglelineText(gOffScreen, text, SecondaryFont, textColor,
								left, top, rect.Right - twoPixels - left - scrollBarWidth);
						}
					}
					else
					{
						string text = UIDescriptor.GetSecondaryText(index, secondaryIndex);
						if (!string.IsNullOrEmpty(text))
						{
							Rectangle drawRect = new Rectangle(left, top, Width - left - scrollBarWidth, SecondaryFontHeight);
							if (m_rightToLeft)
							{
								drawRect.X = Width - drawRect.Right;
							}
							TextRenderingHelper.DrawSinglelineText(gOffScreen, text, SecondaryFont, textColor, drawRect);
						}
					}
					top += SecondaryFontHeight;
				}
			}

			if (ShowLineSeparators)
			{
				gOffScreen.DrawLine(LineSeparatorPen, 0, itemTop + itemHeight - 1, Width, itemTop + itemHeight - 1);
			}

			return itemHeight;
		}

		/// <exclude/>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		#endregion

		#region Cleanup
		/// <exclude/>
		protected override void Dispose(Boolean disposing)
		{
			if (!disposing)
			{
				return;
			}

			try
			{
				// Handlers are detached before the source is disposed so no late event reaches a
				// disposed control.
				if (m_bindingSource != null)
				{
					m_bindingSource.ListChanged -= DataSourceListChanged;
					m_bindingSource.PositionChanged -= DataSourcePositionChanged;
				}

				if (m_bindingSource != null)
				{
					m_bindingSource.Dispose();
					m_bindingSource = null;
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

				if (m_lineSeparatorPen != null)
				{
					m_lineSeparatorPen.Dispose();
					m_lineSeparatorPen = null;
				}

				if (m_borderPen != null)
				{
					m_borderPen.Dispose();
					m_borderPen = null;
				}

				if (m_offScreenBitmap != null)
				{
					m_offScreenBitmap.Dispose();
					m_offScreenBitmap = null;
				}

				if (m_secondaryFont != null)
				{
					m_secondaryFont.Dispose();
					m_secondaryFont = null;
				}

				if (m_extendedScrollBar != null)
				{
					m_extendedScrollBar.Dispose();
					m_extendedScrollBar = null;
				}

				m_dataSource = null;
				m_items = null;
			}
			finally
			{
				// The base control is disposed even when freeing a resource above throws.
				base.Dispose(disposing);
			}
		}
		#endregion

		private HighlightSelectionType SelectionType
		{
			get
			{
				return m_selectionType;
			}
			set
			{
				m_selectionType = value;
			}
		}

		#region IGestureHost Members

		event MouseEventHandler IGestureHost.MouseDown
		{
			// The gesture interface is served by the control's own mouse and resize events, which
			// the scroll listener subscribes to.
			add { base.MouseDown += value; }
			remove { base.MouseDown -= value; }
		}

		event MouseEventHandler IGestureHost.MouseUp
		{
			add { base.MouseUp += value; }
			remove { base.MouseUp -= value; }
		}

		event MouseEventHandler IGestureHost.MouseMove
		{
			add { base.MouseMove += value; }
			remove { base.MouseMove -= value; }
		}

		Rectangle IGestureHost.ClientRectangle
		{
			get { return ClientRectangle; }
		}

		event EventHandler IGestureHost.Resize
		{
			add { base.Resize += value; }
			remove { base.Resize -= value; }
		}

		#endregion

		/// <summary>
		/// Wraps a list for the items of the control. A list passed to the constructor is treated as read-only.
		/// </summary>
		private sealed class ObjectList : IList
		{
			#region Constructors
			public ObjectList(IList list)
			{
				m_list = list;
				// Every change method throws InvalidOperationException on a wrapped list; reads
				// pass straight through.
				m_isReadOnly = true;
			}

			public ObjectList()
			{
				m_list = new ArrayList();
			}
			#endregion

			#region IList Members

			public int Add(object value)
			{
				if (m_isReadOnly)
					throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

				return m_list.Add(value);
			}

			public void Clear()
			{
				if (m_isReadOnly)
					throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

				m_list.Clear();
			}

			public bool Contains(object value)
			{
				return m_list.Contains(value);
			}

			public int IndexOf(object value)
			{
				return m_list.IndexOf(value);
			}

			public void Insert(int index, object value)
			{
				if (m_isReadOnly)
					throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

				m_list.Insert(index, value);
			}

			public bool IsFixedSize
			{
				get { return m_list.IsFixedSize; }
			}

			public bool IsReadOnly
			{
				get { return m_list.IsReadOnly; }
			}

			public void Remove(object value)
			{
				if (m_isReadOnly)
					throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

				m_list.Remove(value);
			}

			public void RemoveAt(int index)
			{
				if (m_isReadOnly)
					throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

				m_list.RemoveAt(index);
			}

			public object this[int index]
			{
				get
				{
					return m_list[index];
				}
				set
				{
					if (m_isReadOnly)
						throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

					m_list[index] = value;
				}
			}
			#endregion

			#region ICollection Members

			public void CopyTo(Array array, int index)
			{
				// CopyTo is also blocked on a read-only wrapper, although it does not change the
				// list.
				if (m_isReadOnly)
					throw new InvalidOperationException(ESRI.ArcGIS.Mobile.Client.Properties.Resources.InvalidOperationException_ReadOnlyList);

				m_list.CopyTo(array, index);
			}

			public int Count
			{
				get { return m_list.Count; }
			}

			public bool IsSynchronized
			{
				get { return m_list.IsSynchronized; }
			}

			public object SyncRoot
			{
				get { return m_list.SyncRoot; }
			}
			#endregion

			#region IEnumerable Members

			public IEnumerator GetEnumerator()
			{
				return m_list.GetEnumerator();
			}
			#endregion

			#region Fields
			private IList m_list;
			private bool m_isReadOnly;
			#endregion
		}
	}
}
