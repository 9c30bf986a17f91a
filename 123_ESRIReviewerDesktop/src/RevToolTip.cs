using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Integration;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Component for displaying tooltips above controls
    /// </summary>
    [ProvideProperty("ControlToolTipContent", typeof(Control))]
    [ProvideProperty("ToolStripItemToolTipContent", typeof(ToolStripItem))]
    [ProvideProperty("ControlToolTipTitle", typeof(Control))]
    [ProvideProperty("ToolStripItemToolTipTitle", typeof(ToolStripItem))]
    [ProvideProperty("ControlToolTipAlignment", typeof(Control))]
    [ProvideProperty("ToolStripItemToolTipAlignment", typeof(ToolStripItem))]
    [ProvideProperty("ControlToolTipHorizontalLocation", typeof(Control))]
    [ProvideProperty("ToolStripItemToolTipHorizontalLocation", typeof(ToolStripItem))]
    [ProvideProperty("ControlToolTipVerticalLocation", typeof(Control))]
    [ProvideProperty("ToolStripItemToolTipVerticalLocation", typeof(ToolStripItem))]
    public class RevToolTip : Component, IExtenderProvider
    {
        private RevToolTipFrm formToolTip = new RevToolTipFrm();
        private Dictionary<object, EventHandler> toolTips = new Dictionary<object, EventHandler>();
        private Dictionary<object, string> toolTipContents = new Dictionary<object, string>();
        private Dictionary<object, string> toolTipTitles = new Dictionary<object, string>();
        private Dictionary<object, ContentAlignment> toolTipAlignments = new Dictionary<object, ContentAlignment>();
        private Dictionary<object, TipHorizontalLocation> toolTipHorizontalLocations = new Dictionary<object, TipHorizontalLocation>();
        private Dictionary<object, TipVerticalLocation> toolTipVerticalLocations = new Dictionary<object, TipVerticalLocation>();

        private Timer timerTip;
        private int defaultTipDistance = 5;
        private TipHorizontalLocation defaultHorizontalLocation = TipHorizontalLocation.Mouse;
        private TipVerticalLocation defaultVerticalLocation = TipVerticalLocation.BottomOfControl;
        private ContentAlignment defaultAlignment = ContentAlignment.BottomRight;
        private Form parentForm = null;

        /// <summary>
        /// Gets or sets the form that this tooltip is displayed on. The tooltip window
        /// becomes an owned form of it.
        /// </summary>
        public Form ParentForm
        {
            get { return parentForm; }
            set {
                if (value != null)  {
                    // Owning the tip form keeps it above the parent form and lets it minimise and
                    // close with that form. Setting a new parent does not remove ownership from
                    // the old one.
                    value.AddOwnedForm(formToolTip);
                }
                parentForm = value;
            }
        }

        #region Default Properties
        /// <summary>
        /// Gets or sets the icon to display on a tooltip
        /// </summary>
        public System.Drawing.Image DefaultTipIcon
        {
            get { return formToolTip.TipIcon; }
            set { formToolTip.TipIcon = value; }
        }

        /// <summary>
        /// Gets or sets the default space between the control and the tooltip
        /// </summary>
        public int DefaultTipDistance
        {
            get { return defaultTipDistance; }
            set { defaultTipDistance = value; }
        }

        /// <summary>
        /// Gets or sets the default horizontal location of tooltips
        /// </summary>
        public TipHorizontalLocation DefaultHorizontalLocation
        {
            get { return defaultHorizontalLocation; }
            set { defaultHorizontalLocation = value; }
        }

        /// <summary>
        /// Gets or sets the default vertical location of tooltips
        /// </summary>
        public TipVerticalLocation DefaultVerticalLocation
        {
            get { return defaultVerticalLocation; }
            set { defaultVerticalLocation = value; }
        }

        /// <summary>
        /// Gets or sets the default tooltip alignment
        /// </summary>
        public ContentAlignment DefaultAlignment
        {
            get { return defaultAlignment; }
            set { defaultAlignment = value; }
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="RevToolTip"/> class.
        /// </summary>
        public RevToolTip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RevToolTip"/> class.
        /// </summary>
        public RevToolTip(System.ComponentModel.IContainer container)
        {
            // The container disposes this component with its own components.
            container.Add(this);
            InitializeComponent();
        }

        public bool CanExtend(object extendee)
        {
            return (extendee is Control || extendee is ToolStripItem);
        }

        /// <summary>
        /// Sets the tooltip content for a given control.
        /// </summary>
        /// <param name="control">The control.</param>
        public void SetControlToolTipContent(Control control, String content)
        {
            this.SetToolTipContentImplementation(control, content);
        }

        [Localizable(true)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public String GetControlToolTipContent(Control control)
        {
            return this.GetToolTipContentImplementation(control);
        }

        /// <summary>
        /// Sets the tooltip content for a given tool strip item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void SetToolStripItemToolTipContent(ToolStripItem item, String content)
        {
            this.SetToolTipContentImplementation(item, content);
        }

        [Localizable(true)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public String GetToolStripItemToolTipContent(ToolStripItem item)
        {
            return this.GetToolTipContentImplementation(item);
        }

        public void SetControlToolTipTitle(Control control, String content)
        {
            this.SetToolTipTitleImplementation(control, content);
        }

        public void SetToolStripItemToolTipTitle(ToolStripItem item, String content)
        {
            this.SetToolTipTitleImplementation(item, content);
        }

        public void SetControlToolTipHorizontalLocation(Control control, TipHorizontalLocation location)
        {
            this.SetToolTipHorizontalLocationImplementation(control, location);
        }

        public void SetToolStripItemToolTipHorizontalLocation(ToolStripItem item, TipHorizontalLocation location)
        {
            this.SetToolTipHorizontalLocationImplementation(item, location);
        }

        public void SetControlToolTipVerticalLocation(Control control, TipVerticalLocation location)
        {
            this.SetToolTipVerticalLocationImplementation(control, location);
        }

        public void SetToolStripItemToolTipVerticalLocation(ToolStripItem item, TipVerticalLocation location)
        {
            this.SetToolTipVerticalLocationImplementation(item, location);
        }

        public void SetControlToolTipAlignment(Control control, ContentAlignment alignment)
        {
            this.SetToolTipAlignmentImplementation(control, alignment);
        }

        public void SetToolStripItemToolTipAlignment(ToolStripItem item, ContentAlignment alignment)
        {
            this.SetToolTipAlignmentImplementation(item, alignment);
        }

        [Localizable(true)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public String GetControlToolTipTitle(Control control)
        {
            return this.GetToolTipTitleImplementation(control);
        }

        [Localizable(true)]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public String GetToolStripItemToolTipTitle(ToolStripItem item)
        {
            return this.GetToolTipTitleImplementation(item);
        }

        public TipHorizontalLocation GetControlToolTipHorizontalLocation(Control control)
        {
            return this.GetToolTipHorizontalLocationImplementation(control);
        }

        public TipHorizontalLocation GetToolStripItemToolTipHorizontalLocation(ToolStripItem item)
        {
            return this.GetToolTipHorizontalLocationImplementation(item);
        }

        public TipVerticalLocation GetControlToolTipVerticalLocation(Control control)
        {
            return this.GetToolTipVerticalLocationImplementation(control);
        }

        public TipVerticalLocation GetToolStripItemToolTipVerticalLocation(ToolStripItem item)
        {
            return this.GetToolTipVerticalLocationImplementation(item);
        }

        public ContentAlignment GetControlToolTipAlignment(Control control)
        {
            return this.GetToolTipAlignmentImplementation(control);
        }

        public ContentAlignment GetToolStripItemToolTipAlignment(ToolStripItem item)
        {
            return this.GetToolTipAlignmentImplementation(item);
        }

        /// <summary>
        /// Gets the contents for a control
        /// </summary>
        private string GetToolTipContentImplementation(object control)
        {
            return (toolTipContents.ContainsKey(control)) ? toolTipContents[control] : "";
        }

        /// <summary>
        /// Sets the contents for a control
        /// </summary>
        private void SetToolTipContentImplementation(object control, string content)
        {
            // Empty or null content removes the entry instead of storing it. The getter then
            // returns an empty string and ResetTip treats the item as having no content.
            toolTipContents.Remove(control);
            if (!string.IsNullOrEmpty(content))
                toolTipContents[control] = content;

            ResetTip(control);
        }

        /// <summary>
        /// Gets the title of the tooltip for a control
        /// </summary>
        private string GetToolTipTitleImplementation(object control)
        {
            return (toolTipTitles.ContainsKey(control)) ? toolTipTitles[control] : "";
        }

        /// <summary>
        /// Sets the title of the tooltip for a control
        /// </summary>
        private void SetToolTipTitleImplementation(object control, 
            [Localizable(true)] string title)
        {
            // The same removal rule as for content applies to titles.
            toolTipTitles.Remove(control);
            if (!string.IsNullOrEmpty(title))
                toolTipTitles[control] = title;

            ResetTip(control);
        }

        /// <summary>
        /// Gets the toolTip vertical location for a control.
        /// </summary>
        private TipVerticalLocation GetToolTipVerticalLocationImplementation(object control)
        {
            return (toolTipVerticalLocations.ContainsKey(control)) ?
                toolTipVerticalLocations[control] :
                defaultVerticalLocation;
        }

        /// <summary>
        /// Sets the toolTipLocation for a control
        /// </summary>
        private void SetToolTipVerticalLocationImplementation(object control, TipVerticalLocation location)
        {
            // Locations and alignments are always stored, even when they equal the defaults.
            // Changing a default later therefore does not affect items already set.
            toolTipVerticalLocations[control] = location;

            ResetTip(control);
        }

        /// <summary>
        /// Gets the toolTip horizontal location for a control.
        /// </summary>
        private TipHorizontalLocation GetToolTipHorizontalLocationImplementation(object control)
        {
            return (toolTipHorizontalLocations.ContainsKey(control)) ?
                toolTipHorizontalLocations[control] :
                defaultHorizontalLocation;
        }

        /// <summary>
        /// Sets the toolTipLocation for a control
        /// </summary>
        private void SetToolTipHorizontalLocationImplementation(object control, TipHorizontalLocation location)
        {
            toolTipHorizontalLocations[control] = location;

            ResetTip(control);
        }

        /// <summary>
        /// Gets the tooltip alignment for a control
        /// </summary>
        private ContentAlignment GetToolTipAlignmentImplementation(object control)
        {
            return (toolTipAlignments.ContainsKey(control)) ?
                toolTipAlignments[control] :
                 defaultAlignment;
        }

        /// <summary>
        /// Sets the alignment for a control
        /// </summary>
        private void SetToolTipAlignmentImplementation(object control, ContentAlignment location)
        {
            toolTipAlignments[control] = location;

            ResetTip(control);
        }

        /// <summary>
        /// Resets the tip for a control
        /// </summary>
        private void ResetTip(object control)
        {
            // Only Control and ToolStripItem are accepted. The casts and event wiring below depend
            // on this, and CanExtend applies the same rule.
            if (!(control is Control || control is ToolStripItem))
                throw new ArgumentException("The argument must be a Control or a ToolStripItem");

            // If the control has a tooltip then remove it from the control 
            // and from the internal tracking. 
            if (toolTips.ContainsKey(control))
            {
                // The hide handlers are removed together with the stored MouseEnter delegate, so
                // the item stops reacting before a new handler is built from the current settings.
                if (control is Control)
                {
                    ((Control)control).MouseEnter -= toolTips[control];
                    ((Control)control).MouseLeave -= control_MouseLeave;
                    ((Control)control).EnabledChanged -= control_EnabledChanged;
                    ((Control)control).VisibleChanged -= control_VisibleChanged;
                    ((Control)control).Disposed -= control_Disposed;
                    ((Control)control).Click -= control_Click;
                }
                else if (control is ToolStripItem)
                {
                    ((ToolStripItem)control).MouseEnter -= toolTips[control];
                    ((ToolStripItem)control).MouseLeave -= control_MouseLeave;
                    ((ToolStripItem)control).EnabledChanged -= control_EnabledChanged;
                    ((ToolStripItem)control).Disposed -= control_Disposed;
                    ((ToolStripItem)control).VisibleChanged -= control_VisibleChanged;
                    ((ToolStripItem)control).Click -= control_Click;
                }
                else
                { }

                toolTips.Remove(control);
            }

            // Read the tracked settings for this control
            string title = (toolTipTitles.ContainsKey(control)) ? toolTipTitles[control] : null;
            string content = (toolTipContents.ContainsKey(control)) ? toolTipContents[control] : null;
            TipHorizontalLocation htloc = (toolTipHorizontalLocations.ContainsKey(control)) ?
                toolTipHorizontalLocations[control] : DefaultHorizontalLocation;
            TipVerticalLocation vtloc = (toolTipVerticalLocations.ContainsKey(control)) ?
                toolTipVerticalLocations[control] : DefaultVerticalLocation;
            ContentAlignment alignment = (toolTipAlignments.ContainsKey(control)) ?
                toolTipAlignments[control] : DefaultAlignment;

            // If this control has a tooltip, then update internal tracking
            if (!string.IsNullOrEmpty(title) || !string.IsNullOrEmpty(content))
            {
                // The handler captures title, content, locations and alignment as they are now.
                // Any later change must call ResetTip again to rebuild the handler; every setter
                // does this.
                toolTips[control] = (EventHandler)((a, b) =>
                {
                    Point location;
                    Size size;
                    // The pointer position is read when MouseEnter fires, so
                    // TipHorizontalLocation.Mouse and TipVerticalLocation.Mouse use the point
                    // where the pointer entered the item.
                    Point mouseLoc = Control.MousePosition;
                    if (control is Control)
                    {
                        location = ((Control)control).PointToScreen(new Point(0, 0));
                        size = ((Control)control).Size;
                    }
                    else if (control is ToolStripItem)
                    {
                        // ToolStripItem.Bounds is relative to the owning strip, so the strip
                        // converts it to screen coordinates.
                        location = ((ToolStripItem)control).GetCurrentParent().
                           PointToScreen(((ToolStripItem)control).Bounds.Location);
                        size = ((ToolStripItem)control).Size;
                    }
                    else
                    {
                        location = mouseLoc;
                        size = new Size(0, 0);
                    }

                    ShowTooltip(location, size, mouseLoc, htloc, vtloc, alignment, content, title);
                    // The hide handlers are attached each time the tip is shown, and ResetTip
                    // removes one copy. A delegate added several times needs as many removals, so
                    // repeated hovers can stack handlers; each extra copy only calls HideTooltip
                    // again.
                    if (control is Control)
                    {
                        ((Control)control).MouseLeave += control_MouseLeave;
                        ((Control)control).EnabledChanged += control_EnabledChanged;
                        ((Control)control).VisibleChanged += control_VisibleChanged;
                        ((Control)control).Disposed += control_Disposed;
                        ((Control)control).Click += control_Click;
                    }
                    else if (control is ToolStripItem)
                    {
                        ((ToolStripItem)control).MouseLeave += control_MouseLeave;
                        ((ToolStripItem)control).EnabledChanged += control_EnabledChanged;
                        ((ToolStripItem)control).VisibleChanged += control_VisibleChanged;
                        ((ToolStripItem)control).Disposed += control_Disposed;
                        ((ToolStripItem)control).Click += control_Click;
                    }
                    else
                    { }
                });

                if (control is Control)
                {
                    ((Control)control).MouseEnter += toolTips[control];
                }
                else if (control is ToolStripItem)
                {
                    ((ToolStripItem)control).MouseEnter += toolTips[control];
                }
                else
                { }
            }
        }

        /// <summary>
        /// Positions the tooltip properly above the control.
        /// </summary>
        public void ShowTooltip(Point controlLocation, Size controlSize, Point mouseLocation, TipHorizontalLocation horizontalLocation,
            TipVerticalLocation verticalLocation, ContentAlignment alignment, string content, string title)
        {
            // set the icon to be displayed on the popup
            formToolTip.Content = content;
            formToolTip.Title = title;
            formToolTip.TipIcon = DefaultTipIcon;
            int x, y;
            // The tip's current size is read before Content and Title change its layout only if
            // the form resizes itself in those setters; every later step uses this size.
            var i = formToolTip.Size;

            // get the point on the screen based on the location selected
            switch (horizontalLocation)
            {
                case TipHorizontalLocation.LeftOfControl:
                    {
                        x = controlLocation.X - 5;
                        break;
                    }
                case TipHorizontalLocation.CenterOfControl:
                    {
                        x = (controlLocation.X + (controlSize.Width / 2));
                        break;
                    }
                case TipHorizontalLocation.RightOfControl:
                    {
                        x = controlLocation.X + controlSize.Width + 5;
                        break;
                    }
                case TipHorizontalLocation.Mouse:
                    {
                        x = mouseLocation.X;
                        break;
                    }
                default:
                    {
                        x = mouseLocation.X;
                        break;
                    }
            }
            switch (verticalLocation)
            {
                case TipVerticalLocation.TopOfControl:
                    {
                        y = controlLocation.Y - 5;
                        break;
                    }
                case TipVerticalLocation.MiddleOfControl:
                    {
                        y = controlLocation.Y + (controlSize.Height / 2);
                        break;
                    }
                case TipVerticalLocation.BottomOfControl:
                    {
                        y = controlLocation.Y + (controlSize.Height) + 5;
                        break;
                    }
                case TipVerticalLocation.Mouse:
                    {
                        y = mouseLocation.Y;
                        break;
                    }
                default:
                    {
                        y = mouseLocation.Y;
                        break;
                    }
            }

            // resort to the alignment penchant of the tool tip to adjust the point based off of the
            // now determined location of the top-left point of the popup to suit the specified
            // alignment. Right is default.
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    {
                        y = y - i.Height;
                        break;
                    }
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    {
                        y = y - (i.Height / 2);
                        break;
                    }
                default:
                    { break; }
            }
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    {
                        x = x - i.Width;
                        break;
                    }
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    {
                        x = x - i.Width / 2;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // The screen is chosen by the tip's centre after alignment, so a tip near a monitor
            // edge is clamped to the monitor that holds most of it. WorkingArea leaves out the
            // taskbar.
            var s = Screen.FromPoint(new Point(x + i.Width / 2, y + i.Height / 2)).WorkingArea;
            // The left edge is clamped whenever the tip starts left of the working area.
            if (x < s.X)
            {
                x = s.X;
            }
            else if (x + i.Width > s.Right)
            {
                x = s.Right - i.Width;
            }

            // The top edge follows the same rule as the left edge: it is clamped whenever the tip
            // starts above the working area.
            if (y < s.Y)
            {
                y = s.Y;
            }
            else if (y + i.Height > s.Bottom)
            {
                y = s.Bottom - i.Height;
            }

            // The item's screen rectangle is rebuilt here so the clamped tip can be tested for
            // covering the item it describes.
            Rectangle rectControl = new Rectangle(controlLocation, controlSize);

            //last resort if overlaps, move to side of control
            Rectangle tip = new Rectangle(x, y, i.Width, i.Height);
            if (rectControl.IntersectsWith(tip))
            {
                // below control
                if (rectControl.Bottom + i.Height + DefaultTipDistance <= s.Bottom)
                {
                    y = rectControl.Bottom + DefaultTipDistance;
                }
                // above control
                else if (rectControl.Y - i.Height - DefaultTipDistance >= s.Y) y = rectControl.Y - i.Height - DefaultTipDistance;
                // right
                else if (rectControl.Right + i.Width + DefaultTipDistance <= s.Right) x = rectControl.Right + DefaultTipDistance;
                // left
                else if (rectControl.X - i.Width - DefaultTipDistance >= s.X) x = rectControl.X - i.Width - DefaultTipDistance;
                else { x = s.X; y = s.Y; }
            }
            // set the tooltip's position based off of the point
            formToolTip.Location = new Point(x, y);
            // Location is set while the form may still be hidden; the timer makes it visible after
            // its interval, which gives the show delay.
            timerTip.Start();

        }

        /// <summary>
        /// Hides the tooltip.
        /// </summary>
        public void HideTooltip()
        {
            // The timer is stopped first so a pending tick cannot show the tip after it is hidden.
            timerTip.Stop();
            formToolTip.Visible = false;
        }

        /// <summary>
        /// May be used to remove the tooltip from the control. Note that this clears the tooltip and all information
        /// from the control's listing.
        /// </summary>
        public void ClearControlToolTip(Control controlToRemove)
        {
            // This clears the tracking entries and detaches the handlers attached to the control;
            // locations and alignments are kept.
            toolTipContents.Remove(controlToRemove);
            toolTipTitles.Remove(controlToRemove);
            ResetTip(controlToRemove);
            toolTips.Remove(controlToRemove);
        }

        #region TooltipEvents
        /// <summary>
        /// Handles the MouseLeave event of the control of the tooltip
        /// </summary>
        private void control_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the item hides the tip and cancels any pending show. Enabled, Visible,
            // Disposed and Click changes below do the same, so the tip never stays on screen for
            // an item the pointer can no longer leave.
            HideTooltip();
        }

        /// <summary>
        /// Handles the EnableChanged event of the control of the tooltip
        /// </summary>
        /// <remarks>This event is added to controls in case their mouse is over
        /// the control when the control is disabled. This would cause the tooltip
        /// to remain displayed</remarks> 
        private void control_EnabledChanged(object sender, EventArgs e)
        {
            HideTooltip();
        }

        /// <summary>
        /// Handles the Disposed event of the control of the tooltip
        /// </summary>
        /// <remarks>This event is added to controls in case their mouse is over
        /// the control when the control is disposed. This would cause the tooltip
        /// to remain displayed.</remarks> 
        private void control_Disposed(object sender, EventArgs e)
        {
            HideTooltip();
        }

        /// <summary>
        /// Handles the VisibleChanged event of the control of the tooltip
        /// </summary>
        /// <remarks>This event is added to controls in case their mouse is over
        /// the control when the control is made invisible. This would cause the tooltip
        /// to remain displayed</remarks> 
        private void control_VisibleChanged(object sender, EventArgs e)
        {
            HideTooltip();
        }

        /// <summary>
        /// Handles the Click event of the control of the tooltip
        /// </summary>
        /// <remarks>This event is added to controls so that the tooltip
        /// is hidden when the control is clicked</remarks> 
        private void control_Click(object sender, EventArgs e)
        {
            HideTooltip();
        }

        private void timerTip_Tick(object sender, EventArgs e)
        {
            
            // This tick ends the show delay. The timer is stopped so it shows the tip once per
            // ShowTooltip call.
            formToolTip.Visible = true;
            timerTip.Stop();
        }
        #endregion

        /// <summary>
        /// Enumeration listing for horizontal toolTip location types
        /// </summary>
        public enum TipHorizontalLocation
        {
            LeftOfControl,
            CenterOfControl,
            RightOfControl,
            Mouse,
        }

        /// <summary>
        /// Enumeration listing for vertical toolTip location types
        /// </summary>
        public enum TipVerticalLocation
        {
            TopOfControl,
            MiddleOfControl,
            BottomOfControl,
            Mouse,
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is created in components, so disposing components also stops and releases
            // it. The tip form is not added to components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerTip = new Timer(this.components);
            this.timerTip.Interval = 500;
            this.timerTip.Tick += new System.EventHandler(this.timerTip_Tick);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
