/*
 * A custom-drawn, scrollable, single-selection list for Windows Forms that builds its rows from a
 * BindingSource. The rows are either a flat list of data nodes or, when grouping is on, bold group
 * text nodes that each hold the consecutive items sharing a group text. Nodes, the YMappings
 * layout cache and the scroll range are built lazily and rebuilt after being set to null: Nodes
 * comes first, then YMappings, then SetupVScrollBar, then Refresh. Painting goes through an
 * off-screen bitmap and shifts each row's content Y by ScrollValue. Taps and the Up, Down and
 * Enter keys change SelectedNode, which repaints only the affected rows, and can raise
 * ItemActivated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	#region ExtendedTreeView class

	[DesignerCategory("code")]
	internal sealed class ExtendedTreeView : ExtendedControl, INodeContainer, IScrollable, IGestureHost
    {
		#region Private variables

		/// <summary>
		/// Minimum number of milliseconds between mouse down and mouse up, measured with
		/// Environment.TickCount. OnMouseUp ignores any press of 4 ms or less.
		/// </summary>
		private const int m_mouseDownTimeThreshold = 4;
		/// <summary>
		/// Left text margin, scaled by PixelResolutionFactor. DrawNode also uses it twice as the
		/// gap after a node bitmap.
		/// </summary>
		private readonly int m_hOffset;
		/// <summary>
		/// Extra left offset added for each level of node.Depth when a row is drawn.
		/// </summary>
		private readonly int m_indent;
		/// <summary>
		/// A value of -1 means the bold font height has not been measured yet. Setting BoldFont
		/// resets it to -1.
		/// </summary>
		private int m_boldFontHeight = -1;
		private Node m_selectedNode;
		private Bitmap m_offScreenBitmap;
		private SolidBrush m_backgroundBrush;
		private SolidBrush m_highlightBrush;
		private Bitmap m_backgroundImage;
		private Color m_backgroundImageTransColor = Color.FromArgb(255, 0, 255);
		private Color m_transparentColor = Color.FromArgb(255, 0, 255);
		private bool m_showBorder;
		private Font m_boldFont;
		private Pen m_borderPen;
		private NodeCollection m_nodes;
		private BindingSourceHelper m_bindingSourceHelper;
		private BindingSource m_bindingSource;
		private object m_dataSource;
		private string m_displayMember = "";
		private string m_bitmapDisplayMember;
		private int m_verticalPad = 2;
		/// <summary>
		/// A value of -1 means the pad has not yet been scaled from m_verticalPad. Setting
		/// VerticalPad resets it to -1.
		/// </summary>
		private int m_usableVerticalPad = -1;
		private bool m_showGroups = false;
		/// <summary>
		/// True only between a repeated Up or Down key press and the next KeyUp. OnKeyDown sets it
		/// after the selection moves, so it is still false on the first press. While it is true,
		/// EnsureVisible scrolls the other way and the selection stops at the ends of the list
		/// instead of wrapping.
		/// </summary>
		private bool m_indexChangedByKeyDowSinceLastKeyUp;
		private Color m_selectedTextColor = SystemColors.HighlightText;
		private Color m_selectionColor = SystemColors.Highlight;
		/// <summary>
		/// A pointer must move more than this many pixels from its down point before a tap stops
		/// counting as a selection.
		/// </summary>
		private int m_xSelectionTolerance;
		private int m_ySelectionTolerance;
		private ScrollGestureListener m_sgl;
		/// <summary>
		/// Scroll offset in pixels of content. It stays between ScrollMinimum (0) and
		/// ScrollMaximum.
		/// </summary>
		private int m_scrollValue;
		private int m_scrollMaximum;
		private ExtendedScrollBar m_extendedScrollBar;
		/// <summary>
		/// When true, the scroll bar is hidden and only shown briefly when scrolling happens.
		/// </summary>
		private bool m_showScrollBarTemporarilyOnly;
		private Pen m_lineSeparatorPen;
		private Color m_lineSeparatorColor;
		private bool m_showLineSeparators = true;
		private readonly bool m_rightToLeft;
		/// <summary>
		/// Start at -1 so the first OnResize always sees a change in width and height.
		/// </summary>
		private int m_lastWidth = -1;
		private int m_lastHeight = -1;
		/// <summary>
		/// Depth-first list that pairs every node with its top Y in unscrolled content coordinates.
		/// Its order is the order in which rows are painted and hit-tested. Null means it must be
		/// rebuilt.
		/// </summary>
		private List<KeyValuePair<Node, int>> m_yMappings;
		private int m_viewableItemCount;
		/// <summary>
		/// Down point of the current press. OnMouseMove compares the pointer against it to decide
		/// whether the press became a drag.
		/// </summary>
		private Point m_mouseDownPoint = Point.Empty;
		private bool m_passedSelectionThreshold;
		private int m_mouseDownTickCount;
		private EventHandler m_widthChanged;
		private EventHandler m_itemActivated;

		#endregion

		#region ctor

		public ExtendedTreeView()
		{
			m_rightToLeft = Properties.Resources.RightToLeft;
			BackColor = SystemColors.Window;
			m_lineSeparatorColor = ControlUtility.GetLightComplimentaryColor(SystemColors.Control);
			// Needs to work on a desktop at small resolution.
			m_xSelectionTolerance = (int)(PixelResolutionFactor * 7);
			m_ySelectionTolerance = (int)(PixelResolutionFactor * 7);
            m_hOffset = (int)Math.Floor(3 * PixelResolutionFactor);
            m_indent = (int)Math.Floor(10 * PixelResolutionFactor);

			// The gesture listener gets this control as its IGestureHost, so it hooks the mouse
			// and resize events forwarded at the end of this class.
			m_sgl = new ScrollGestureListener(this, m_xSelectionTolerance);

			m_extendedScrollBar = new ExtendedScrollBar(this);

			if (m_showScrollBarTemporarilyOnly)
				m_extendedScrollBar.Visible = false;
			else
				m_extendedScrollBar.Visible = true;

			// Binds with the current data source, which is still null here, so the BindingSource
			// and its handlers exist before any property is set.
			Bind();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Creates the BindingSource and subscribes to it only once. On each call it swaps in
		/// m_dataSource and drops every cache built from the old list, so later reads of Nodes,
		/// BindingSourceHelper and YMappings rebuild them.
		/// </summary>
		private void Bind()
		{
			if (m_bindingSource == null)
			{
				m_bindingSource = new BindingSource();
				// Add pointer to handler to listen for list changes
				m_bindingSource.ListChanged += DataSourceListChanged;
				m_bindingSource.PositionChanged += DataSourcePositionChanged;
			}

			// List-change events are suppressed while the data source is swapped. Without this,
			// DataSourceListChanged would also rebuild the same caches that are cleared right
			// below.
			m_bindingSource.RaiseListChangedEvents = false;
			m_bindingSource.DataSource = m_dataSource;
			// Nodes is cleared before YMappings because the YMappings getter reads Nodes.
			// SetupVScrollBar then rebuilds both through their getters.
			Nodes = null;
			BindingSourceHelper = null;
			YMappings = null;
			SetupVScrollBar();
			m_bindingSource.RaiseListChangedEvents = true;

			Refresh();

			// Overrides the default implementation, which is TabStop = true.
			base.TabStop = (Nodes.Count > 0);
		}

		/// <summary>
		/// Handles changes in the bound list and moves to the UI thread first with BeginInvoke. For
		/// an ItemChanged change, only the row whose DataNode holds that same item, compared by
		/// reference, is repainted. Any other change type rebuilds the nodes, the layout and the
		/// scroll range.
		/// </summary>
		private void DataSourceListChanged(object sender, ListChangedEventArgs e)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new ThreadStart(() => DataSourceListChanged(sender, e)));
				return;
			}

			if (e.ListChangedType == ListChangedType.ItemChanged)
			{

				// Get the index for the item based on the NewIndex
				int nodeIndex = -1;
				// Linear scan over every row in layout order. Group text nodes are skipped because
				// they are not DataNodes.
				for (int i = 0; i < YMappings.Count; i++)
				{
					DataNode n = YMappings[i].Key as DataNode;
					if (n != null)
					{
						if (n.Data == BindingSource.List[e.NewIndex])
						{
							nodeIndex = i;
							break;
						}
					}
				}

				// If no row matches the item, nothing is repainted.
				if (nodeIndex >= 0)
					Invalidate(GetClientRect(nodeIndex));
			}
			else
			{
				Nodes = null;
				YMappings = null;
				SetupVScrollBar();
				Refresh();
			}

			// Overrides the default implementation, which is TabStop = true.
			base.TabStop = (Nodes.Count > 0);
		}

		/// <summary>
		/// Throws away the cached layout and recomputes the scroll range before repainting. The
		/// Nodes collection itself is kept.
		/// </summary>
		public override void Refresh()
		{
			YMappings = null;
			SetupVScrollBar();
			base.Refresh();

			// Overrides the default implementation, which is TabStop = true.
			base.TabStop = (Nodes.Count > 0);
		}

		/// <summary>
		/// Subscribed in Bind and removed in Dispose. It has no effect on selection or display.
		/// </summary>
		private void DataSourcePositionChanged(object sender, EventArgs e)
		{
		}

		#endregion

		#region Public properties

		public BindingSourceHelper BindingSourceHelper
		{
			get 
			{
				// Created from the current BindingSource on first use. DisplayMember,
				// BitmapDisplayMember and Bind set it to null, so the next access creates a new
				// one.
				if (m_bindingSourceHelper == null)
					m_bindingSourceHelper = new BindingSourceHelper(m_bindingSource, this);

				return m_bindingSourceHelper;
			}
			private set { m_bindingSourceHelper = value; }
		}

		[DefaultValue(true)]
		public bool ShowLineSeparators
		{
			get { return m_showLineSeparators; }
			set { m_showLineSeparators = value; }
		}

		public int Depth
		{
			get { return -1; }
		}

		public int VerticalPad
		{
			get { return m_verticalPad; }
			set
			{
				m_verticalPad = value;
				m_usableVerticalPad = -1;
			}
		}

		private int UsableVerticalPad
		{
			get
			{
				if (m_usableVerticalPad == -1)
					m_usableVerticalPad = (int)Math.Floor(m_verticalPad * PixelResolutionFactor);

				return m_usableVerticalPad;
			}
		}

		/// <summary>
		/// BindingSource of ExtendedTreeview.
		/// </summary>
		public BindingSource BindingSource
		{
			get { return m_bindingSource; }
		}

		private List<KeyValuePair<Node, int>> YMappings
		{
			get
			{
				// Layout is built in preorder. For example, a bold group at Y 0 with a row height
				// of 24 places its first item at Y 24 and its second at Y 24 plus that item's
				// height.
				if (m_yMappings == null)
				{
					m_yMappings = new List<KeyValuePair<Node, int>>(Nodes.Count);
					int currentY = 0;
					for (int i = 0; i < Nodes.Count; i++)
					{
						AddToYMappings(Nodes[i], ref currentY);
					}
				}

				return m_yMappings;
			}
			set { m_yMappings = value; }
		}

		/// <summary>
		/// Records the node at currentY, moves currentY past the node's height, then recurses into
		/// its children, so children always follow their parent.
		/// </summary>
		private void AddToYMappings(Node node, ref int currentY)
		{
			m_yMappings.Add(new KeyValuePair<Node, int>(node, currentY));
			currentY = currentY + GetNodeHeight(node);
			for (int i = 0; i < node.Nodes.Count; i++)
				AddToYMappings(node.Nodes[i], ref currentY);
		}

		/// <summary>
		/// Sets ScrollMaximum and ViewableItemCount from the content height and pulls ScrollValue
		/// back inside the new range.
		/// </summary>
		private void SetupVScrollBar()
		{
			// Check to see if all nodes currently fit inside the bounds of the client 
			// rectangle. If they do, do not enable the scroll bar.
			if (Nodes.Count == 0)
			{
				ScrollValue = 0;
				ScrollMaximum = 0;
				return;
			}

			// In preorder, the last mapping is the lowest row, so its top plus its height gives
			// the total content height.
			KeyValuePair<Node, int> pair = YMappings[YMappings.Count - 1];
			Node lastNode = pair.Key;
			int lastNodeY = YMappings[YMappings.Count - 1].Value;
			int lastNodeHeight = GetNodeHeight(lastNode);
			int totalDataItemHeight = lastNodeY + lastNodeHeight;

			if (totalDataItemHeight > ClientRectangle.Height)
			{
				// Example: content 500 high in a 200-high client gives Ceiling(2.5) = 3 pages.
				// With 20 rows, Convert.ToInt32(20 / 3.0) rounds 6.67 to 7 viewable items.
				int usablePageCount = Convert.ToInt32(Math.Ceiling((double)totalDataItemHeight / (double)ClientRectangle.Height));
				int viewableDataItemCount = Convert.ToInt32(YMappings.Count / (double)usablePageCount);

				ViewableItemCount = viewableDataItemCount;
				// ScrollMaximum is the content height minus the control Height, so the last row
				// can be scrolled to the bottom edge.
				ScrollMaximum = totalDataItemHeight - Height;
				if (ScrollValue > ScrollMaximum)
					ScrollValue = ScrollMaximum;
			}
			else
			{
				// If all the data does not fill the control, turn off the scrollbar.
				ScrollValue = 0;
				ScrollMaximum = 0;
			}
		}

		/// <summary>
		/// Scrolls the fewest pixels needed so the node is in view. Nothing happens if scrolling is
		/// not possible or the node is not in the layout.
		/// </summary>
		public void EnsureVisible(Node node)
		{
			if (node == null || ScrollMaximum == 0)
				return;

			int flatIndex = FindFlatIndex(node);
			if (flatIndex == -1)
				return;

			KeyValuePair<Node, int> pair = YMappings[flatIndex];
			int nodeTop = pair.Value;
			int nodeHeight = GetNodeHeight(YMappings[flatIndex].Key);
			int nodeBottom = nodeTop + nodeHeight;
			int containedBottom = ScrollValue + Height;

			// Normal mode: a row above the view is aligned to the top, and a row below is aligned
			// to the bottom. Example: Height 100, row height 20, ScrollValue 200 and row top 300
			// give 300 - 100 + 20 = 220.
			if (!m_indexChangedByKeyDowSinceLastKeyUp)
			{
				// A row at least as tall as the view with its top at ScrollValue fails the first
				// three tests and reaches the nodeBottom test.
				if (nodeTop >= ScrollValue && nodeBottom <= containedBottom) // never Ensure an already Completely visible DataItem.
					return;
				if (nodeTop < ScrollValue) // otherwise if the DataItem falls outside the control.
				{
					ScrollValue = nodeTop;
					return;
				}
				if (nodeTop > ScrollValue)
				{
					ScrollValue = nodeTop - Height + nodeHeight;
					return;
				}
				if (nodeBottom > containedBottom)
				{
					ScrollValue = nodeTop - Height + nodeHeight;
					return;
				}
			}
			else
			{
				// Repeat-key mode reverses the alignment: a row below the view goes to the top,
				// and a row above goes to the bottom. Held keys therefore move through the list
				// one view at a time.
				if (nodeTop >= ScrollValue && nodeBottom <= containedBottom) // never Ensure an already Completely visible DataItem.
					return;
				if (nodeTop < ScrollValue)
				{
					ScrollValue = nodeTop - Height + nodeHeight;
					return;
				}
				if (nodeTop > ScrollValue) // otherwise if the DataItem falls outside the control.
				{
					ScrollValue = nodeTop;
					return;
				}
				if (nodeBottom > containedBottom)
				{
					ScrollValue = nodeTop;
				}
			}
		}

		/// <summary>
		/// Reference search through the layout. It returns -1 for null or for a node not in the
		/// current layout, and it builds YMappings if needed.
		/// </summary>
		private int FindFlatIndex(Node node)
		{
			int i;
			int index = -1;
			for (i = 0; i < YMappings.Count; i++)
			{
				if (YMappings[i].Key == node)
				{
					index = i;
					break;
				}
			}

			return index;
		}

		private Rectangle GetClientRect(Node node)
		{
			if (node == null)
				return Rectangle.Empty;

			return GetClientRect(FindFlatIndex(node));
		}

		/// <summary>
		/// Converts a row's content Y into client coordinates by subtracting ScrollValue. The width
		/// is the full client width.
		/// </summary>
		private Rectangle GetClientRect(int nodeFlatIndex)
		{
			if (nodeFlatIndex == -1)
				return Rectangle.Empty;

			KeyValuePair<Node, int> pair = YMappings[nodeFlatIndex];
			int myTop = pair.Value;
			int myHeight = GetNodeHeight(YMappings[nodeFlatIndex].Key);
			int myBottom = myTop + myHeight;

			int visibleTop = ScrollValue;
			int visibleBottom = visibleTop + ClientRectangle.Height;

			// This OR condition is met for every index, so the rectangle is returned even when the
			// row is above or below the client area. OnPaint and OnMouseUp compare it against the
			// area they need.
			if (myTop >= visibleTop || myTop < visibleBottom || myBottom >= visibleTop || myBottom < visibleBottom)
				return new Rectangle(ClientRectangle.X, myTop - visibleTop, ClientRectangle.Width, myHeight);

			return Rectangle.Empty;
		}

		#endregion

		#region Event Handlers
		
		#region OnSelectedNodeChange

		/// <summary>
		/// Repaints only the rows whose highlight changes. The case where both are null cannot
		/// reach here, because the SelectedNode setter returns early when the value is unchanged.
		/// </summary>
		private void InvalidateSelectedNode(Node previous, Node node)
		{
			if (previous == null && node != null)
			{
				Invalidate(GetClientRect(node));
				return;
			}

			if (node == null && previous != null)
			{
				Invalidate(GetClientRect(previous));
				return;
			}

			int myIndex = FindFlatIndex(node);
			int previousIndex = FindFlatIndex(previous);

			// If not too far apart, unioning the rectangles and then
			// invalidating will save some messaging with Windows CE
			if (Math.Abs(myIndex - previousIndex) == 1)
			{
				Rectangle both = Rectangle.Union(GetClientRect(previousIndex), GetClientRect(myIndex));
				Invalidate(both);
				return;
			}

			// Invalidate the client rectangles for the nodes being unhighlighted
			// and the node being highlighted.
			Invalidate(GetClientRect(previousIndex));
			Invalidate(GetClientRect(myIndex));
		}
		#endregion

		#region Bind

		#endregion

		#endregion
		
		#region Properties

		public Node SelectedNode
		{
			get { return m_selectedNode; }
			// Assigning the same node does nothing. A change only repaints the rows; it does not
			// raise any event.
			set
			{
				if (m_selectedNode == value)
					return;
				Node previous = m_selectedNode;
				m_selectedNode = value;
				InvalidateSelectedNode(previous, m_selectedNode);
			}
		}

		[DefaultValue(false)]
		public bool ShowGroups
		{
			get { return m_showGroups; }
			// Switching grouping rebuilds the node tree, the layout and the scroll range.
			set
			{
				if (value != m_showGroups)
				{
					m_showGroups = value;
					Nodes = null;
					YMappings = null;
					SetupVScrollBar();
					Refresh();
				}
			}
		}

		public string DisplayMember
		{
			get { return m_displayMember; }
			set 
			{
				// Only the helper is dropped here. Existing nodes stay until the next rebuild.
				m_displayMember = value;
				BindingSourceHelper = null;
			}
		}

		public string BitmapDisplayMember
		{
			get { return m_bitmapDisplayMember; }
			set
			{
				m_bitmapDisplayMember = value;
				BindingSourceHelper = null;
			}
		}

		public object DataSource
		{
			get { return m_dataSource; }
			set 
			{
				m_dataSource = value;
				Bind();
			}
		}

		/// <summary>
		/// Built on first read from BindingSource.List. With grouping on, a new bold TextNode
		/// starts whenever an item's group text differs from the most recent group. For example,
		/// the texts A, A, B, A give three groups: A with two items, B with one, and A with one.
		/// </summary>
		public NodeCollection Nodes
		{
		    get
		    {
                if (m_nodes == null)
		        {
		            m_nodes = new NodeCollection(this);
		            if (BindingSource != null)
		            {
		                IList list = BindingSource.List;
                        // A null list leaves an empty collection cached until the next reset.
                        if (list == null)
                            return m_nodes;

		                if (ShowGroups)
		                {
		                    TextNode tn = null;
		                    for (int i = 0; i < list.Count; i++)
		                    {
		                        if (tn == null || tn.Text != BindingSourceHelper.GetGroupText(list[i]))
		                        {
		                            tn = new TextNode(BindingSourceHelper.GetGroupText(list[i]));
		                            tn.Tag = BindingSourceHelper.GetGroupTag(list[i]);
		                            tn.Style = NodeStyle.Bold;
		                            m_nodes.Add(tn);
		                        }
		                        tn.Nodes.Add(new DataNode(this, list[i]));
		                    }
		                }
		                else
		                {
		                    for (int i = 0; i < list.Count; i++)
                                m_nodes.Add(new DataNode(this, list[i]));
		                }
		            }
		        }

		        return m_nodes;
		    }
            private set { m_nodes = value; }
		}

		[DefaultValue(false)]
		public bool ShowBorder
		{
			get { return m_showBorder; }
			set { m_showBorder = value; }
		}

		private Bitmap BackgroundImage
		{
			get { return m_backgroundImage; }
			set { m_backgroundImage = value; }
		}

		public Color TransparentColor
		{
			get { return m_transparentColor; }
			set { m_transparentColor = value; }
		}

		public Font BoldFont
		{
			get
			{
				// Built from the font name and size at first use. A later change to Font does not
				// update it.
				if (m_boldFont == null)
					m_boldFont = new Font(Font.Name, Font.Size, FontStyle.Bold);

				return m_boldFont;
			}
			set
			{
				if (value == m_boldFont)
					return;

				// The previous bold font is disposed, so the control owns any font assigned here.
				if (m_boldFont != null)
					m_boldFont.Dispose();

				m_boldFont = value;
				m_boldFontHeight = -1;
			}
		}

		internal int BoldFontHeight
		{
            get
            {
                if (m_boldFontHeight == -1)
                {
                    // Measured once with a temporary Graphics. The cached value is kept until
                    // BoldFont is set again.
                    using (Graphics g_gg = CreateGraphics())
                    {
                        m_boldFontHeight = (int)g_gg.MeasureString(Properties.Resources.MeasureFontHeightString, BoldFont).Height;
                    }
                }
                return m_boldFontHeight;
            }
		}

		private Bitmap OffScreenBitmap
		{
			get
			{
				// Sized to the control when it is created. OnResize drops it when the size no
				// longer matches.
				if (m_offScreenBitmap == null)
					m_offScreenBitmap = new Bitmap(Width, Height);

				return m_offScreenBitmap;
			}
		}

		private Pen BorderPen
		{
			get
			{
                if (m_borderPen == null)
				{
					// Drawn in BackColor with a width scaled by PixelResolutionFactor. It is
					// created once.
					m_borderPen = new Pen(BackColor);
					m_borderPen.Width = 1.0f * (float)PixelResolutionFactor;
                }

				return m_borderPen;
			}
		}
		
		public Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{
				if (base.ForeColor == value)
					return;
				
				base.ForeColor = value;
			}
		}
		
		public Color SelectedTextColor
		{
			get { return m_selectedTextColor; }
			set
			{
				if (m_selectedTextColor == value)
					return;

				m_selectedTextColor = value;
			}
		}

		public Color BackColor
		{
			get { return base.BackColor; }
			set
			{
				if (base.BackColor == value)
					return;

				// The cached brush is disposed so that BackgroundBrush builds a new one in the new
				// color on its next use.
				if (m_backgroundBrush != null)
				{
					m_backgroundBrush.Dispose();
					m_backgroundBrush = null;
				}

				base.BackColor = value;
			}
		}

		private Brush BackgroundBrush
		{
			get
			{
				if (m_backgroundBrush == null)
					m_backgroundBrush = new SolidBrush(BackColor);

				return m_backgroundBrush;
			}
		}

		public Color SelectionColor
		{
			get { return m_selectionColor; }
			set
			{
				if (m_selectionColor == value)
					return;

				// Cleared so that HighlightBrush is rebuilt with the new selection color.
				if (m_highlightBrush != null)
				{
					m_highlightBrush.Dispose();
					m_highlightBrush = null;
				}

				m_selectionColor = value;
			}
		}

		private Brush HighlightBrush
		{
			get
			{
				if (m_highlightBrush == null)
					m_highlightBrush = new SolidBrush(SelectionColor);

				return m_highlightBrush;
			}
		}

		public int ScrollValue
		{
			get { return m_scrollValue; }
			set
			{
				// The early return compares the requested value before clamping.
				if (m_scrollValue == value)
					return;

				if (m_showScrollBarTemporarilyOnly)
					m_extendedScrollBar.ShowTemporarily();

				// Clamped to the range 0 to ScrollMaximum. Example: with ScrollMaximum 300, a
				// request of 350 stores 300.
				if (value > ScrollMaximum)
					m_scrollValue = ScrollMaximum;
				else if (value < ScrollMinimum)
					m_scrollValue = ScrollMinimum;
				else
					m_scrollValue = value;

				Invalidate();
			}
		}

		public int ScrollMaximum
		{
			get { return m_scrollMaximum; }
			private set { m_scrollMaximum = value; }
		}

		public int ScrollMinimum
		{
			get { return 0; }
		}

		public int ViewableItemCount
		{
			get { return m_viewableItemCount; }
			private set { m_viewableItemCount = value; }
		}

		#endregion
		
		#region Overridden event handlers
		private void ScrollValueChanged(object o, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			// The bitmap is discarded before base.OnResize, so any paint that follows allocates
			// one of the new size.
			if (m_offScreenBitmap != null)
			{
				if (m_offScreenBitmap.Width != Width || m_offScreenBitmap.Height != Height)
				{
					m_offScreenBitmap.Dispose();
					m_offScreenBitmap = null;
				}
			}

			base.OnResize(e);

			// A width change also resets the layout and raises WidthChanged. A height change only
			// recomputes the scroll range.
			if (ClientRectangle.Width != m_lastWidth)
			{
				m_lastWidth = ClientRectangle.Width;
				RaiseWidthChanged();
				YMappings = null; // re-calculate layout
				SetupVScrollBar();
			}

			if (ClientRectangle.Height != m_lastHeight)
			{
				m_lastHeight = ClientRectangle.Height;
				SetupVScrollBar();
			}
		}

		public Node SelectFirstNode()
		{
			if (Nodes.Count > 0)
				SelectedNode = Nodes[0];
			else
				SelectedNode = null;

			return SelectedNode;
		}

		/// <summary>
		/// Goes only one level down: if the last top-level node is a group with children, its last
		/// child is selected.
		/// </summary>
		public Node SelectLastNode()
		{
			if (Nodes.Count > 0)
			{
				Node which = Nodes[Nodes.Count - 1];
				TextNode tn = which as TextNode;
				if (tn != null)
				{
					if (tn.Nodes.Count > 0)
						which = tn.Nodes[tn.Nodes.Count - 1];
				}
				SelectedNode = which;
			}
			else
				SelectedNode = null;

			return SelectedNode;
		}

		/// <summary>
		/// Moves one step forward in preorder: first child, then next sibling, then the next
		/// sibling of current.Root. At the end it wraps to the first node on a fresh key press and
		/// stays put during a key repeat.
		/// </summary>
		private Node SelectNextNode()
		{
			Node current = SelectedNode;
			if (current == null)
				return SelectFirstNode();

			// Only text node containers have sub nodes, data nodes cannot.
			if (current.Nodes.Count > 0)
			{
				SelectedNode = current.Nodes[0];
				return SelectedNode;
			}

			// Next look for a sibling.
			if (current.NextSibling != null)
			{
				SelectedNode = current.NextSibling;
				return SelectedNode;
			}

			// Go up one level, and across if possible
			Node upOneLevel = current.Root;
			if (upOneLevel.NextSibling != null)
			{
				SelectedNode = upOneLevel.NextSibling;
				return SelectedNode;
			}

			if (!m_indexChangedByKeyDowSinceLastKeyUp)
				return SelectFirstNode();

			// Assignment of the current index will keep the highlight in the same position.
			return SelectedNode;
		}

		/// <summary>
		/// Moves one step back in preorder. The first child of a group goes to the group node
		/// itself. The first top-level node wraps to the last node on a fresh press and stays put
		/// during a repeat.
		/// </summary>
		private Node SelectPreviousNode()
		{
			Node current = SelectedNode;
			if (current == null)
				return SelectLastNode();

			// Other cases are if the current node has a previous sibling.
			if (current.PreviousSibling == null)
			{
				// We are the first child in a sub list or we are the
				// first item in this list in the entire tree.
				Node parentNode = current.ParentContainer as Node;
				if (parentNode != null)
				{
					SelectedNode = parentNode;
					return SelectedNode;
				}

				// No parent, so if at the bottom of the tree, deselect this node.
				if (!m_indexChangedByKeyDowSinceLastKeyUp)
					return SelectLastNode();

				// Assignment of the current index will keep the highlight in the same position.
				return SelectedNode;
			}

			// Get the previous sible and walk down to the lowest descendent
			Node lastDescendent = current.PreviousSibling.LastDescendent;
			if (lastDescendent != null)
			{
				SelectedNode = lastDescendent;
				return SelectedNode;
			}

			// Previous siblings never have descendents, as they are DataItem objects
			SelectedNode = current.PreviousSibling;
			return SelectedNode;
		}

		/// <summary>
		/// Starts tap tracking. It stores the time and point of the press and resets the drag flag,
		/// and it takes focus so the selection highlight can be drawn.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Store the tick count when the mouse is down. If the click came from a menu,
			// return the gesture handled property to true based on a check within OnMouseUp
			// This will allow a context menu to popup on this control. Presently, the context
			// menu comes up and then closes because the OnMouseUp does not return GestureHandled = true.
            m_mouseDownTickCount = Environment.TickCount;

            m_mouseDownPoint = Point.Empty;

			if (!Focused)
				Focus();

			base.OnMouseDown(e);
			m_mouseDownPoint.X = e.X;
			m_mouseDownPoint.Y = e.Y;
			m_passedSelectionThreshold = false;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (!m_passedSelectionThreshold)
			{
				// Example: with a tolerance of 7, moving 8 pixels on either axis turns the press
				// into a drag for the rest of this press.
				if (Math.Abs(e.X - m_mouseDownPoint.X) > m_xSelectionTolerance || Math.Abs(e.Y - m_mouseDownPoint.Y) > m_ySelectionTolerance)
					m_passedSelectionThreshold = true;
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// A tap selects a row only if it lasted longer than the time threshold, was not handled as
		/// a scroll gesture by the listener, and never passed the drag tolerance.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			int mouseUpTickCount = Environment.TickCount;

			base.OnMouseUp(e);

			int tickCountDifference = mouseUpTickCount - m_mouseDownTickCount;
			if (tickCountDifference <= m_mouseDownTimeThreshold)
				return;

			if (m_sgl != null && m_sgl.MouseUpHandled)
				return;

			if (!m_passedSelectionThreshold)
			{
				// Assume downX/downY are in when mouse is pressed (client coordinates)
				// Determine the item that the mouse indicated.
				Node mouseSelection = null;
				// Every row is tested and the last match wins. A tap below the last row leaves
				// mouseSelection null, which clears the selection and raises no activation.
				for (int i = 0; i < YMappings.Count; i ++)
				{
					Rectangle myRect = GetClientRect(i);
					if (e.Y >= myRect.Top && e.Y < myRect.Bottom)
					{
						mouseSelection = YMappings[i].Key;
					}
				}

				SelectedNode = mouseSelection;
				EnsureVisible(mouseSelection);
				// Update forces the repaint to finish before ItemActivated handlers run.
				Update();

				if (mouseSelection != null)
					RaiseItemActivated(EventArgs.Empty);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (!Focused)
				Focus();

			// Marked as handled before the base call, so every key counts as consumed by this
			// control.
			e.Handled = true;
			base.OnKeyDown(e);

			switch (e.KeyCode)
			{
				case Keys.Down:
					// EnsureVisible runs before the flag is set. A first press therefore scrolls
					// in normal mode, and only repeats use the reversed mode.
					EnsureVisible(SelectNextNode());
					m_indexChangedByKeyDowSinceLastKeyUp = true;
					if (ScrollMaximum > 0 && m_showScrollBarTemporarilyOnly)
						m_extendedScrollBar.ShowTemporarily();
					break;
				case Keys.Up:
					EnsureVisible(SelectPreviousNode());
					m_indexChangedByKeyDowSinceLastKeyUp = true;
					if (ScrollMaximum > 0 && m_showScrollBarTemporarilyOnly)
						m_extendedScrollBar.ShowTemporarily();
					break;
				case Keys.Enter:
					if (SelectedNode != null)
						RaiseItemActivated(EventArgs.Empty);
					break;
			}
		}

		/// <summary>
		/// Any key release ends repeat mode, which allows wrapping again on the next press.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			m_indexChangedByKeyDowSinceLastKeyUp = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics gOffScreen;
			// In the designer, only a placeholder is drawn: the background, a border and the
			// control Name.
			if (Site != null && Site.DesignMode)
			{
				gOffScreen = Graphics.FromImage(OffScreenBitmap);
				gOffScreen.FillRectangle(BackgroundBrush, ClientRectangle);
				gOffScreen.DrawRectangle(BorderPen, ClientRectangle);
				gOffScreen.DrawString(Name, Font, new SolidBrush(ForeColor), 5, 5);
				e.Graphics.DrawImage(OffScreenBitmap, 0, 0);
				gOffScreen.Dispose();
				return;
			}

			// Only the clip rectangle is rendered. Rows are drawn into the off-screen bitmap, and
			// then just that region is copied to the screen.
			Rectangle rectToPaint = e.ClipRectangle;
			gOffScreen = Graphics.FromImage(OffScreenBitmap);
			gOffScreen.FillRectangle(BackgroundBrush, rectToPaint);

			#region Draw the background image

			if (BackgroundImage != null)
			{
				// Right, bottom align the image
				Rectangle destImageRect = new Rectangle(
					ClientRectangle.Width - BackgroundImage.Width,
					ClientRectangle.Height - BackgroundImage.Height,
					BackgroundImage.Width,
					BackgroundImage.Height);

				// Only draw the image if it is in the bounds of the control
				if (destImageRect.IntersectsWith(rectToPaint))
				{
					ImageAttributes ia = new ImageAttributes();
					if (m_backgroundImageTransColor != Color.Empty)
						ia.SetColorKey(m_backgroundImageTransColor, m_backgroundImageTransColor);

					gOffScreen.DrawImage(BackgroundImage, destImageRect, 0, 0, BackgroundImage.Width, BackgroundImage.Height, GraphicsUnit.Pixel, ia);
				}
			}

			#endregion
			
			Node n = null;
			bool drew = false;
			for (int i = 0; i < YMappings.Count; i++)
			{
				n = YMappings[i].Key;
				int mapKeyIndex = i;
				Rectangle nodeRect = GetClientRect(mapKeyIndex);
				if (nodeRect.IntersectsWith(rectToPaint))
				{
					drew = true;
					DrawNode(gOffScreen, n, nodeRect.Y);
				}
				else
				{
					// Rows are in Y order, so the first row that misses the clip after a drawn row
					// means all later rows miss it too.
					if (drew)
						break;
				}
			}

			if (ShowBorder)
			{
				Rectangle borderRect = new Rectangle(
					ClientRectangle.X,
					ClientRectangle.Y,
					ClientRectangle.Width - 1,
					ClientRectangle.Height - 1);

				if (borderRect.IntersectsWith(rectToPaint))
					gOffScreen.DrawRectangle(BorderPen, borderRect);
			}

			if (m_extendedScrollBar.Visible == true)
				m_extendedScrollBar.Draw(e.ClipRectangle, gOffScreen);

			// The copy to the screen comes last, so the border and scroll bar drawn on top of the
			// rows are included.
			e.Graphics.DrawImage(OffScreenBitmap, rectToPaint, rectToPaint, GraphicsUnit.Pixel);
			gOffScreen.Dispose();
		}

		/// <summary>
		/// Row height is the font height plus the scaled pad on both sides. Example: a pad of 3 and
		/// a font height of 16 give 22.
		/// </summary>
		private int GetNodeHeight(Node node)
		{
			return UsableVerticalPad + ((node.Style == NodeStyle.Bold) ? BoldFontHeight : FontHeight) + UsableVerticalPad;
		}

		/// <summary>
		/// Draws one row at a client Y. The order is: highlight, optional bitmap, text, then
		/// separator. Each node level indents the row by m_indent.
		/// </summary>
		private void DrawNode(Graphics gOffScreen, Node node, int nodeTop)
		{
			int localNodeTop = nodeTop + UsableVerticalPad;

			int hOffset = m_hOffset;
			hOffset += m_indent * node.Depth;
			Font nodeFont = (node.Style == NodeStyle.Bold) ? BoldFont : Font;
			int nodeFontHeight = (node.Style == NodeStyle.Bold) ? BoldFontHeight : FontHeight;
			int nodeHeight = GetNodeHeight(node);

			Rectangle selectionRectangle;
			if (node == SelectedNode)
			{
				// The highlight and selected text color are only used while the control has focus,
				// which is why the focus handlers repaint.
				if (Focused)
				{
					selectionRectangle = new Rectangle(0, nodeTop, ClientSize.Width, nodeHeight);
					gOffScreen.FillRectangle(HighlightBrush, selectionRectangle);
				}
			}

			Bitmap bitmap = node.Bitmap;
			if (bitmap != null)
			{
				ImageAttributes ia = new ImageAttributes();
				if (TransparentColor != Color.Empty)
					ia.SetColorKey(TransparentColor, TransparentColor);

				// Centers the bitmap vertically; the shift halves the spare height. Example: a
				// 22-high row and a 16-high bitmap give an offset of 3. A bitmap taller than the
				// row is clamped to the top.
				int yOffset = ((GetNodeHeight(node) - bitmap.Height) >> 1);
				if (yOffset < 0)
					yOffset = 0;

				selectionRectangle = new Rectangle(hOffset, nodeTop + yOffset, bitmap.Width, bitmap.Height);
				// In right-to-left mode, the rectangle is mirrored across the control width.
				if (m_rightToLeft)
					selectionRectangle.X = Width - selectionRectangle.Right;

				gOffScreen.DrawImage(bitmap, selectionRectangle, 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel, ia);

				hOffset += bitmap.Width + m_hOffset + m_hOffset;

				bitmap = null;
			}

			int scrollBarWidth = 0;
			if (m_extendedScrollBar.Visible == true)
				scrollBarWidth = m_extendedScrollBar.Width;

			Color textColor = (node == SelectedNode && Focused) ? SelectedTextColor : ForeColor;
			
			// Text width excludes a visible scroll bar so text does not run under it.
			selectionRectangle = new Rectangle(hOffset, localNodeTop, Width - hOffset - scrollBarWidth, nodeFontHeight);
			if (m_rightToLeft)
				selectionRectangle.X = Width - selectionRectangle.Right;
			
			TextRenderingHelper.DrawSinglelineText(gOffScreen, node.Text
				, nodeFont, textColor, selectionRectangle);

			if (ShowLineSeparators)
				gOffScreen.DrawLine(LineSeparatorPen, 0, nodeTop + nodeHeight - 1, Width, nodeTop + nodeHeight - 1);
		}

		private Pen LineSeparatorPen
		{
			get
			{
				// Created on first use in the separator color, unless that color is Color.Empty.
				if (m_lineSeparatorPen == null && m_lineSeparatorColor != Color.Empty)
					m_lineSeparatorPen = new Pen(m_lineSeparatorColor, 1);

				return m_lineSeparatorPen;
			}
		}

		/// <summary>
		/// Left empty because OnPaint fills the background itself into the off-screen bitmap.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		/// <summary>
		/// Repaints on focus changes because the highlight depends on Focused.
		/// </summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.Invalidate();
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.Invalidate();
			base.OnLostFocus(e);
		}
		#endregion
		
		#region public Events
		public event EventHandler WidthChanged
		{
			// Add and remove are synchronized on the instance. Raising an event reads the field
			// without that lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_widthChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_widthChanged -= value; }
		}

		private void RaiseWidthChanged()
		{
			if (m_widthChanged != null)
				m_widthChanged(this, EventArgs.Empty);
		}

		public event EventHandler ItemActivated
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_itemActivated += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_itemActivated -= value; }
		}

		private void RaiseItemActivated(EventArgs e)
		{
			if (m_itemActivated != null)
				m_itemActivated(this, e);
		}
		#endregion
		
		#region Dispose stuff
		/// <summary>
		/// Runs only when disposing is true. It unsubscribes from the BindingSource before
		/// disposing it and releases the owned drawing objects and scroll bar. base.Dispose always
		/// runs in the finally block.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!disposing)
				return;

			try
			{
				if (m_bindingSource != null)
				{
					m_bindingSource.ListChanged -= DataSourceListChanged;
					m_bindingSource.PositionChanged -= DataSourcePositionChanged;
					m_bindingSource.Dispose();
					m_bindingSource = null;
				}

				if (m_borderPen != null)
				{
					m_borderPen.Dispose();
					m_borderPen = null;
				}

				if (m_backgroundBrush != null)
				{
					m_backgroundBrush.Dispose();
					m_backgroundBrush = null;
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

				m_dataSource = null;
				// Reading Nodes here can build a fresh empty collection, which is then cleared and
				// dropped.
				if (Nodes != null)
					Nodes.Clear();
				Nodes = null;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		#endregion

		#region IGestureHost members
		/// <summary>
		/// Explicit IGestureHost members forward to the control's own events, letting the scroll
		/// gesture listener track mouse and resize input.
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
		#endregion
	}
	#endregion
}
