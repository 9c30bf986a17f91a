using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    /// <summary>
    /// Represents an IGroup item that has a checkable state
    /// </summary>
    public class CheckItem : TextItem
    {
        /// <summary>
        /// Whether or not this item is checked
        /// </summary>
        private bool m_checked;
        /// <summary>
        /// The item's tag
        /// </summary>
        private object m_tag;
        /// <summary>
        /// Show if unchecked
        /// </summary>
        private bool m_showUncheckedImage = true;
        /// <summary>
        /// Do the item acts a clicked check box or radio button
        /// </summary>
        private bool m_allowUserUncheck = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckItem"/> class.
        /// </summary>
        /// <param name="text">The items text</param>
        /// <param name="checkedState">The items initial checkd state</param>
        public CheckItem(string text, bool checkedState)
            : this(text, TextItemStyle.Bold, checkedState)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckItem"/> class.
        /// </summary>
        /// <param name="text">The items text</param>
        /// <param name="style">The items text style</param>
        /// <param name="checkedState">The items initial checked state</param>
        public CheckItem(string text, TextItemStyle style, bool checkedState)
            : base(text)
        {
            // These properties are set after the base constructor has already assigned the text,
            // so that assignment ran with Multiline still false.
            this.Style = style;
            this.Multiline = true;
            this.Selectable = true;
            this.m_checked = checkedState;
            // The check field is set directly rather than through the property, so no
            // CheckedChanged event fires during construction.
            SetIcon();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CheckItem"/> class.
        /// </summary>
        /// <param name="text">The items text</param>
        /// <param name="style">The items text style</param>
        /// <param name="checkedState">The items initial checked state</param>
        /// <param name="selectable">Is item selectable</param>
        internal CheckItem(string text, TextItemStyle style, bool checkedState, bool selectable)
            : base(text)
        {
            this.Style = style;
            this.Multiline = true;
            this.Selectable = selectable;
            this.m_checked = checkedState;
            SetIcon();
        }

        /// <summary>
        /// Determines whether an unchecked image is shown.
        /// <b>True</b> Default, an unchecked image is displayed
        /// <b>False</b> No image is displayed when item is unchecked
        /// </summary>
        /// <value>
        /// Show/Hide unchecked image when item is unchecked
        /// </value>
        internal bool ShowUncheckedImage
        {
            get { return this.m_showUncheckedImage; }
            set
            {
                this.m_showUncheckedImage = value;
                // The icon refreshes right away so the new visibility shows even with no change of
                // check state.
                SetIcon();
            }
        }
 
        /// <summary>
        /// Allow check item to act like radio boutton. 
        /// <b>True</b> Default, allows user to uncheck an item by clicking an already checked item<br></br>
        /// <b>False</b> Only allow a user to check an item.
        /// </summary>
        /// <value>
        /// <b>True</b> Default, item acts like a checkbox and allows user to uncheck an item by selecting the item again.<br></br>
        /// <b>False</b> Item acts like a radio button and can only be checked by the user.
        /// </value>
        internal bool AllUserUncheck
        {
            get { return this.m_allowUserUncheck; }
            set { this.m_allowUserUncheck = value; }
        }

        /// <summary>
        /// Sets the icon based on the items current state
        /// </summary>
        private void SetIcon()
        {
            if (!this.m_checked)
            {
                if (this.m_showUncheckedImage)
                {
                    this.Icon = Utility.GetResourceIcon("Unchecked", IconSize.Small);
                }
                else
                {
                    this.Icon = null;
                }
            }
            else
            {
                this.Icon = Utility.GetResourceIcon("Checked", IconSize.Small);
            }
        }

        /// <summary>
        /// Called when the item is activated (the Action Key is pressed while this item is selected)
        /// </summary>
        protected override void OnActivated()
        {
            // A checked item is unchecked only when user unchecking is allowed; otherwise it stays
            // checked, as a radio choice should.
            if (this.Checked)
            {
                if (this.AllUserUncheck)
                {
                    this.Checked = false;
                }
            }
            else if(!this.Checked)
            {
                this.Checked = true;
            }

            // Subscribers to Activated see the new checked state, because it is changed before the
            // base call.
            base.OnActivated();                
        }

        #region Public events

        /// <summary>
        /// Fires when the check item's checked state changed
        /// </summary>
        [method: MethodImpl(MethodImplOptions.Synchronized)]
        public event EventHandler<CheckedEventArgs> CheckedChanged;

        /// <summary>
        /// Fires the CheckedChanged event
        /// </summary>
        /// <param name="item">The item whose checked state changed</param>
        private void OnCheckedChanged(CheckItem item)
        {
            // The delegate is read twice, so a handler removed on another thread in between can
            // leave it null at the Invoke call.
            if (CheckedChanged != null)
            {
                CheckedChanged.Invoke(this, new CheckedEventArgs(item));
            }
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CheckItem"/> is checked.
        /// </summary>
        /// <value><c>true</c> if checked; otherwise, <c>false</c>.</value>
        public bool Checked
        {
            get{return m_checked;}
            set
            {
                // Setting the same value does nothing, so CheckedChanged fires only on a real
                // change.
                if (Checked == value)
                {
                    return;
                }
                m_checked = value;
                SetIcon();
                OnCheckedChanged(this);
            }
        }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public object Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }
        #endregion
    }

    /// <summary>
    /// Represents a checkable item with a tag.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class RadioItem<T> : CheckItem
    {
        /// <summary>
        /// The radio item tag
        /// </summary>
        private T m_tag;

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioItem&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="text">The text to display on this item</param>
        /// <param name="tag">The tag</param>
        public RadioItem(string text, T tag)
            : base(text, TextItemStyle.Normal, false)
        {
            // A radio item starts unchecked with no icon, and the user can check it but cannot
            // uncheck it.
            this.ShowUncheckedImage = false;
            this.AllUserUncheck = false;
            m_tag = tag;
        }

        /// <summary>
        /// Gets or sets the tag.
        /// </summary>
        /// <value>The tag.</value>
        public T Tag
        {
            get { return m_tag; }
            set { m_tag = value; }
        }     
    }

}
