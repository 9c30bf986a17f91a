/*
 * A ListView that hosts child controls inside Details-view cells. Each control is registered
 * through AddEmbeddedControl as an EmbeddedListViewControl record holding its row, column, item
 * and dock style. The control is then added to the list's Controls and hooked so that clicking it
 * selects its row. On every WM_PAINT, WndProc fits all registered controls to their cells, whose
 * bounds GetSubItemBounds computes from the native column display order, so scrolling, resizing or
 * reordering columns moves the controls with their cells. Switching away from Details hides them
 * all.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.ReportWriter.Core;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;


namespace ESRI.ArcGIS.ReportWriter.Controls
{
    internal class EmbeddedListView : System.Windows.Forms.ListView
    {
        /// <summary>
        /// Registered cells in add order; positioning, lookup and click handling all walk this
        /// list. Adding does not check for duplicates, so two records may share a cell.
        /// </summary>
        private List<EmbeddedListViewControl> embeddedControls = new List<EmbeddedListViewControl>();

        public EmbeddedListView()
        {
            RTLHelper.SetRightToLeftLayout(this);
        }

        [DefaultValue(System.Windows.Forms.View.Details)]
        new public View View
        {
            get
            {
                return base.View;
            }

            set
            {
                // Controls are shown only in Details view. PositionEmbeddedControls also returns
                // early in other views, so without this they would stay visible at their last
                // position.
                bool show = (value == View.Details);
                foreach (EmbeddedListViewControl ctrl in embeddedControls)
                {
                    ctrl.Control.Visible = show;
                }
                base.View = value;
            }
        }

        public void AddEmbeddedControl(EmbeddedListViewControl embeddedControl)
        {
            // Invalid input is ignored silently: a null record or control, or a row or column
            // outside the current Items and Columns, adds nothing. Items and columns must
            // therefore exist before their controls are added.
            if (embeddedControl == null || embeddedControl.Control == null || embeddedControl.Column < 0 || embeddedControl.Column >= Columns.Count || embeddedControl.Row < 0 || embeddedControl.Row >= Items.Count)
            {
                return;
            }

            // The row index is resolved to its ListViewItem once, here, and positioning follows
            // that item afterwards. GetEmbeddedControl still matches on the stored Row.
            if (embeddedControl.Item == null)
            {
                embeddedControl.Item = this.Items[embeddedControl.Row];
            }

            embeddedControl.Control.Click += new EventHandler(OnEmbeddedControlClick);

            embeddedControls.Add(embeddedControl);
            this.Controls.Add(embeddedControl.Control);
        }

        public void AddEmbeddedControl(int row, int col, Control control)
        {
            this.AddEmbeddedControl(new EmbeddedListViewControl(row, col, control));
        }

        public void AddEmbeddedControl(int row, int col, Control control, DockStyle dock)
        {
            this.AddEmbeddedControl(new EmbeddedListViewControl(row, col, control, dock));
        } 

        /// <summary>
        /// Matches by reference and removes only the first record for this control, leaving the
        /// ListView items untouched. The loop breaks right after removing, so the enumerator is not
        /// advanced over the changed list.
        /// </summary>
        public void RemoveEmbeddedControl(Control control)
        {
            if (control == null)
            {
                return;
            }

            foreach (EmbeddedListViewControl ctrl in embeddedControls)
            {
                if ((object)ctrl.Control == control)
                {
                    control.Click -= new EventHandler(OnEmbeddedControlClick);
                    this.Controls.Remove(control);
                    embeddedControls.Remove(ctrl);
                    break;
                }
            }
        }

        public Control GetEmbeddedControl(int row, int col)
        {
            foreach (EmbeddedListViewControl ctrl in embeddedControls)
            {
                if (ctrl.Row == row && ctrl.Column == col)
                {
                    return ctrl.Control;
                }
            }
            return null;
        }

        /// <summary>
        /// Detaches and removes every embedded control before clearing the items, so no control is
        /// left tied to a discarded ListViewItem.
        /// </summary>
        public void ClearListViewItems()
        {
            foreach (EmbeddedListViewControl ctrl in embeddedControls)
            {
                ctrl.Control.Click -= new EventHandler(OnEmbeddedControlClick);
                this.Controls.Remove(ctrl.Control);
            }

            embeddedControls.Clear();
            this.Items.Clear();
        }

        /// <summary>
        /// Asks the native list for column indices in display order, which differ from Columns
        /// order once headers are dragged. The buffer holds Columns.Count ints and is freed on both
        /// the failure and success paths. Null means there are no columns or the message failed.
        /// </summary>
        protected int[] GetColumnOrderArray()
        {
            if (Columns.Count == 0)
            {
                return null;
            }

            IntPtr unmgdBytes = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(int)) * Columns.Count);
            IntPtr ret = Win32.SendMessage(this.Handle, Win32.LVM_GETCOLUMNORDERARRAY, new System.IntPtr(Columns.Count), unmgdBytes);
            if (ret.ToInt32() == 0)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(unmgdBytes);
                return null;
            }

            int[] columnIndices = new int[Columns.Count];
            System.Runtime.InteropServices.Marshal.Copy(unmgdBytes, columnIndices, 0, Columns.Count);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(unmgdBytes);

            return columnIndices;
        }

        protected Rectangle GetSubItemBounds(ListViewItem item, int subItem)
        {
            Rectangle bounds = Rectangle.Empty;
            if (item == null || subItem < 0)
            {
                return bounds;
            }

            int[] columnIndices = this.GetColumnOrderArray();
            if (columnIndices == null)
            {
                return bounds;
            }

            if (subItem >= columnIndices.Length)
            {
                return bounds;
            }

            // Starts from the whole row, whose X is the left edge of the first displayed column,
            // then walks the columns in display order, adding widths until it reaches the wanted
            // one. Example: display order [2,0,1], widths 50, 80, 60 for columns 0, 1, 2, subItem
            // 0: column 2 adds 60 to X, then column 0 sets Width to 50.
            Rectangle subItemBounds = item.GetBounds(ItemBoundsPortion.Entire);

            for (int i = 0; i < columnIndices.Length; i++)
            {
                ColumnHeader header = this.Columns[columnIndices[i]];

                if (header.Index == subItem)
                {
                    subItemBounds.Width = header.Width;
                    break;
                }
                else
                {
                    subItemBounds.X += header.Width;
                }
            }

            return new Rectangle(subItemBounds.Left, subItemBounds.Top, subItemBounds.Width, subItemBounds.Height);
        }

        private void PositionEmbeddedControls()
        {
            if (this.View != View.Details)
            {
                return;
            }

            foreach (EmbeddedListViewControl ctrl in embeddedControls)
            {
                Rectangle r = this.GetSubItemBounds(ctrl.Item, ctrl.Column);

                // The font height stands in for the header's height: a cell whose top lies within
                // that band from the client top is treated as under or above the header. With
                // HeaderStyle None the check is skipped.
                if (this.HeaderStyle != ColumnHeaderStyle.None && (r.Top < Font.Height))
                {
                    // the embedded control is scrolled out of view, so make it invisible
                    ctrl.Control.Visible = false;
                    continue;
                }
                else
                {
                    // make room for the grid when there's grid lines
                    if (this.GridLines == true)
                    {
                        // Shifting one pixel right keeps the vertical grid line on the cell's left
                        // edge visible.
                        r.X += 1;
                        r.Width -= 1;
                    }
                    
                    ctrl.Control.Visible = true;

                    // Fill takes the whole cell; Top, Left, Bottom and Right keep the control's
                    // own height or width along that edge. Example for Bottom: a cell height of 20
                    // and a control height of 16 shift the rectangle down 4.
                    switch (ctrl.Dock)
                    {
                        case DockStyle.Fill:
                            break;

                        case DockStyle.Top:
                            r.Height = ctrl.Control.Height;
                            break;

                        case DockStyle.Left:
                            r.Width = ctrl.Control.Width;
                            break;

                        case DockStyle.Bottom:
                            r.Offset(0, r.Height - ctrl.Control.Height);
                            r.Height = ctrl.Control.Height;
                            break;

                        case DockStyle.Right:
                            r.Offset(r.Width - ctrl.Control.Width, 0);
                            r.Width = ctrl.Control.Width;
                            break;

                        // Keeps the control's size and centres it using integer division: a 100x20
                        // cell with a 60x16 control places it 20 right and 2 down.
                        case DockStyle.None:
                            r.Location = new Point(
                                r.Left + (r.Width - ctrl.Control.Width)/2,
                                r.Top + (r.Height - ctrl.Control.Height)/2       
                            );
                            r.Size = ctrl.Control.Size;
                            break;
                    }

                    ctrl.Control.Bounds = r; 
                }
            }
        }

        /// <summary>
        /// The click reaches the child control rather than the list, so this handler selects the
        /// control's row instead.
        /// </summary>
        private void OnEmbeddedControlClick(object sender, EventArgs e)
        {
            foreach (EmbeddedListViewControl ctrl in this.embeddedControls)
            {
                if ((object)ctrl.Control == (object)sender)
                {
                    // Clearing first leaves only this control's item selected, even in a
                    // multi-select list.
                    this.SelectedItems.Clear();
                    ctrl.Item.Selected = true;
                    break;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Repositioning before the base paint lets the controls follow their cells on each
            // redraw.
            if (m.Msg == Win32.WM_PAINT)
            {
                this.PositionEmbeddedControls();
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Record of one hosted control: its row and column indices, the resolved item, and how the
        /// control sits in its cell. Row and column default to -1 and dock defaults to Fill, so
        /// AddEmbeddedControl rejects a record made with the parameterless constructor until those
        /// values are set.
        /// </summary>
        public class EmbeddedListViewControl
        {
            private ListViewItem item;
            private Control control;
            
            public EmbeddedListViewControl()
                : this(-1, -1, null, null, DockStyle.Fill)
            { }

            public EmbeddedListViewControl(int row, int col, Control control)
                : this(row, col, control, null, DockStyle.Fill)
            { }

            public EmbeddedListViewControl(int row, int col, Control control, DockStyle dockStyle)
                : this(row, col, control, null, dockStyle)
            { }

            public EmbeddedListViewControl(int row, int col, Control control, ListViewItem item)
                : this(row, col, control, item, DockStyle.Fill)
            { }

            private int row = -1;
            private int col = -1;
            private DockStyle dockStyle = DockStyle.Fill;

            public EmbeddedListViewControl(int row, int col, Control control, ListViewItem item, DockStyle dockStyle)
            {
                this.row = row;
                this.col = col;
                this.item = item;
                this.dockStyle = dockStyle;
                this.control = control;
            }

            public int Row
            {
                get { return row; }
                set { row = value; }
            }

            public int Column
            {
                get { return col; }
                set { col = value; }
            }

            public ListViewItem Item
            {
                get { return item; }
                set { item = value; }
            }

            public Control Control
            {
                get { return control; }
                set { control = value; }
            }

            public DockStyle Dock
            {
                get { return dockStyle; }
                set { dockStyle = value; }
            }
        }
    }
}
