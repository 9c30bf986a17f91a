using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Represents a keyboard Locale
    /// </summary>
    internal class KeyboardLocale : IKeyboardLocale
    {
        private List<IKeyboardLayout> m_objLayoutList = new List<IKeyboardLayout>();
        /// <summary>
        /// -1 means no layout is current. It stays -1 only while the layout list is empty, and
        /// AddLayout moves it to 0 on the first add.
        /// </summary>
        private int m_nCurrentLayout = -1;
        
        /// <summary>
        /// Occurs when the current layout (where a layout is a subgroup of locale with its own Shift state
        /// and keys having a common height and width)
        /// </summary>
        public event EventHandler LayoutChanged;
        /// <summary>
        /// Occurs when the current dead key character changes
        /// </summary>
        public event EventHandler CurrentDeadCharChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyboardLocale()
        {
            // DeadCharConverter and the two strings are set here so they start non-null.
            // LongDescriptiveName is not set and starts as null.
            this.DeadCharConverter = new DeadCharHelper(null);
            this.LocaleID = string.Empty;
            this.DisplayName = string.Empty;
        }

        /// <summary>
        /// Add a Layout to the locale
        /// </summary>
        /// <param name="objLayout">The layout to add</param>
        public void AddLayout(IKeyboardLayout objLayout)
        {
            if (objLayout == null)
            {
                // A null layout is rejected here, because every other member assumes each list
                // entry can be dereferenced.
                throw new ArgumentException();
            }

            this.m_objLayoutList.Add(objLayout);
            // Only the first layout added becomes current. Later adds leave the current layout
            // alone and raise no LayoutChanged.
            if (CurrentLayoutIndex == -1)
            {
                // It was the case of an empty list.
                this.CurrentLayoutIndex = 0;
            }
        }

        #region IKeyboardLocale Members
        /// <summary>
        /// Gets the list of layouts
        /// </summary>
        public List<IKeyboardLayout> LayoutList
        {
            // This returns the live list, not a copy. Adding through it bypasses AddLayout, so the
            // current index is never moved off -1 for that layout.
            get
            {
                return m_objLayoutList;
            }
        }
        /// <summary>
        /// Gets or sets the ID of the locale (ie: '0C0D' or '409')
        /// </summary>
        public string LocaleID
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the name of the locale (ie: 'FR' or 'US')
        /// </summary>
        public string DisplayName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the descriptive name of the locale (ie: 'French' or 'English'
        /// </summary>
        public string LongDescriptiveName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the current dead char (ie: the character with a pending combination). Can be empty
        /// if the current locale does not support dead char.
        /// </summary>
        public string CurrentDeadChar
        {
            get
            {
                return this.m_strCurrentDeadChar;
            }
            set
            {
                // The event is raised and the layout re-checked only on a real change, so setting
                // the same dead char twice does nothing.
                if (this.m_strCurrentDeadChar != value)
                {
                    this.m_strCurrentDeadChar = value;

                    // Notify that the dead char changed
                    if (CurrentDeadCharChanged != null)
                    {
                        CurrentDeadCharChanged(this, EventArgs.Empty);
                    }

                    // Force the layout to match the current dead char if needed
                    this.GotoFirstAvailableLayout();
                }
            }
        }
        private string m_strCurrentDeadChar;

        /// <summary>
        /// Gets or sets the active layout of the locale
        /// </summary>
        public IKeyboardLayout CurrentLayout
        {
            get
            {
                if (this.CurrentLayoutIndex >= 0)
                {
                    return this.m_objLayoutList[this.CurrentLayoutIndex];
                }

                return null;
            }
            set
            {
                // Layouts are matched by reference. A layout not in this locale throws rather than
                // leaving the current index unchanged.
                int nLayoutIndex = m_objLayoutList.FindIndex(obj => obj == value);
                if (nLayoutIndex >= 0)
                {
                    this.CurrentLayoutIndex = nLayoutIndex;
                }
                else
                {
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// If current layout does not fit with Dead Char rule, go to the first layout fitting with rules.
        /// (Current layout when the current DeadChar is empty, and not empty when the current DeadChar is
        /// not empty)
        /// </summary>
        public void GotoFirstAvailableLayout()
        {
            // If it doesn't fit with the dead char rule
            if (CurrentLayout != null && !CurrentLayout.IsEnabled())
            {
                // The first enabled layout in list order wins. If none is enabled, the current
                // layout is left as it is even though it is disabled.
                int nLayoutIndex = m_objLayoutList.FindIndex(obj => obj.IsEnabled());
                if (nLayoutIndex != -1)
                {
                    this.CurrentLayoutIndex = nLayoutIndex;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DeadChar helper (used to generate diacritical characters when a combination exists)
        /// </summary>
        public DeadCharHelper DeadCharConverter
        {
            get;
            set;
        }
        #endregion

        #region Private methods
        private int CurrentLayoutIndex
        {
            get
            {
                return this.m_nCurrentLayout;
            }
            set
            {
                // -1 is on an empty list
                if (value < 0 && this.m_objLayoutList.Count > 0)
                {
                    throw new ArgumentException();
                }
                else if (value >= this.m_objLayoutList.Count)
                {
                    throw new ArgumentException();
                }

                if (this.m_nCurrentLayout != value)
                {
                    this.m_nCurrentLayout = value;
                    // Pending combination keys are flushed before LayoutChanged is raised, so
                    // handlers see the new layout with nothing half-typed. The flush is skipped
                    // when the index does not change.
                    KeyActionHelper.FlushCombinationKeys(CurrentLayout);
                    // Notify that the current layout changed
                    if (LayoutChanged != null)
                    {
                        LayoutChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        #endregion
    }
}
