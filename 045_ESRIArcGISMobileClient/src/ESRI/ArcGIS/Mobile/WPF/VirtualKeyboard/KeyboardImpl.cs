/*
 * Keeps the virtual keyboard's list of locales and tracks which one is current, tying that choice
 * to the system input language. Adding a locale, or a system input-language change, runs
 * DetermineBestLocale, which picks the locale matching the active keyboard layout; ChangeLocaleTo
 * works the other way and pushes the chosen locale to the system. Every index change goes through
 * the private CurrentLocaleIndex setter. That setter keeps the layout ID when it can, fires
 * LocaleChanged and then one NeedKeyboardUpdate, holding back the updates that layout changes
 * raise in the meantime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Globalization;

namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    internal class KeyboardImpl : IKeyboard
    {
        public event EventHandler LocaleChanged;
        public event EventHandler AllowedCharsChanged;
        public event EventHandler NeedKeyboardUpdate;
        private string m_strAllowedChars;
        private List<IKeyboardLocale> m_objLocaleList = new List<IKeyboardLocale>();
        /// <summary>
        /// True only while the CurrentLocaleIndex setter runs, so OnNeedKeyboardUpdate stays silent
        /// until the switch ends.
        /// </summary>
        private bool m_bBulkChanges = false;
        /// <summary>
        /// Index into m_objLocaleList; -1 means no locale is current.
        /// </summary>
        private int m_nCurrentLocale = -1;

        /// <summary>
        /// Input-language changes re-run DetermineBestLocale, and input method state changes ask
        /// for a keyboard refresh.
        /// </summary>
        public KeyboardImpl()
        {
            InputLanguageManager.Current.InputLanguageChanged += new InputLanguageEventHandler(this.Current_InputLanguageChanged);
            InputMethod.Current.StateChanged += new InputMethodStateChangedEventHandler(this.Current_StateChanged);
        }

        public Control InputControl { get; set; }

        public string AllowedChars
        {
            get
            {
                return this.m_strAllowedChars;
            }

            set
            {
                this.m_strAllowedChars = value;

                // The check runs after the new value is stored, so a current layout that is no
                // longer enabled is swapped for the first available one before AllowedCharsChanged
                // fires.
                if ((this.CurrentLocale != null) && (this.CurrentLocale.CurrentLayout != null) && (!this.CurrentLocale.CurrentLayout.IsEnabled()))
                {
                    this.CurrentLocale.GotoFirstAvailableLayout();
                }

                this.OnAllowedCharsChanged();
            }
        }

        /// <summary>
        /// The first locale added becomes current at index 0, then DetermineBestLocale may move to
        /// a better match for the system keyboard layout. Its LayoutChanged handler is attached
        /// only after that.
        /// </summary>
        public void AddLocale(IKeyboardLocale objLocale)
        {
            if (objLocale == null)
            {
                throw new ArgumentException();
            }

            this.m_objLocaleList.Add(objLocale);

            if (this.CurrentLocaleIndex == -1)
            {
                this.CurrentLocaleIndex = 0;
            }

            this.DetermineBestLocale();

            if (objLocale != null)
            {
                objLocale.LayoutChanged += new EventHandler(this.objLocale_LayoutChanged);
            }
        }

        public List<IKeyboardLocale> LocaleList
        {
            get { return this.m_objLocaleList; }
        }

        public IKeyboardLocale CurrentLocale
        {
            get
            {
                if (this.CurrentLocaleIndex >= 0)
                {
                    return this.m_objLocaleList[this.CurrentLocaleIndex];
                }
                else
                {
                    return null;
                }
            }

            set
            {
                // Matches by reference, so only an instance already in LocaleList is accepted; any
                // other value throws.
                int anIndex = this.m_objLocaleList.FindIndex(obj => obj == value);

                if (anIndex >= 0)
                {
                    this.CurrentLocaleIndex = anIndex;
                }
                else
                {
                    throw new ArgumentException();
                }
            }
        }

        public void ChangeLocaleTo(string strLocaleID)
        {
            int anIndex = -1;

            if ((strLocaleID != null) && (strLocaleID.Length > 0))
            {
                anIndex = this.m_objLocaleList.FindIndex(obj => (string.Compare(obj.LocaleID, strLocaleID, true) == 0) || (string.Compare(obj.LocaleID, strLocaleID, true) == 0));
            }

            // An empty, null or unknown ID cycles to the next locale. With three locales at index
            // 2, the next is 3, which wraps to Math.Min(0, 2) = 0. With an empty list the index
            // starts at -1 and gives 0, then Math.Min(0, -1) = -1, so nothing changes.
            if (anIndex == -1)
            {
                anIndex = this.CurrentLocaleIndex + 1;

                if (anIndex >= this.m_objLocaleList.Count)
                {
                    anIndex = Math.Min(0, this.m_objLocaleList.Count - 1);
                }
            }

            if (anIndex != -1)
            {
                this.CurrentLocaleIndex = anIndex;
            }

            // Runs even when the index did not change, so the system input language follows the
            // current locale.
            this.UpdateCurrentWinLocale();
        }

        /// <summary>
        /// Compares IDs ignoring case; a null or empty ID returns false.
        /// </summary>
        public bool Contains(string strLocaleID)
        {
            int anIndex = -1;

            if ((strLocaleID != null) && (strLocaleID.Length > 0))
            {
                anIndex = this.m_objLocaleList.FindIndex(obj => (string.Compare(obj.LocaleID, strLocaleID, true) == 0) || (string.Compare(obj.LocaleID, strLocaleID, true) == 0));
            }

            return (anIndex != -1);
        }

        private int CurrentLocaleIndex
        {
            get
            {
                return this.m_nCurrentLocale;
            }

            set
            {
                // Set for the whole switch so that NeedKeyboardUpdate events raised by the layout
                // change below are suppressed; the finally block clears it even if a range check
                // throws.
                this.m_bBulkChanges = true;

                try
                {
                    // A negative index is accepted only when the list is empty, and an index past
                    // the end always throws.
                    if ((value < 0) && (this.m_objLocaleList.Count > 0))
                    {
                        throw new ArgumentException();
                    }

                    if (value >= this.m_objLocaleList.Count)
                    {
                        throw new ArgumentException();
                    }

                    if (this.m_nCurrentLocale != value)
                    {
                        // The old layout's ID is read before the index moves, so the layout with
                        // the same ID, matched ignoring case, can be selected in the new locale.
                        // If the new locale has no such layout, its own current layout stays.
                        string strLayoutID = null;

                        if ((this.CurrentLocale != null) && (this.CurrentLocale.CurrentLayout != null))
                        {
                            strLayoutID = this.CurrentLocale.CurrentLayout.LayoutID;
                        }

                        this.m_nCurrentLocale = value;

                        if ((strLayoutID != null) && (this.CurrentLocale != null) && (this.CurrentLocale.CurrentLayout != null))
                        {
                            IKeyboardLayout objNewLayout = this.CurrentLocale.LayoutList.Find(obj => string.Compare(obj.LayoutID, strLayoutID, true) == 0);

                            if (objNewLayout != null)
                            {
                                this.CurrentLocale.CurrentLayout = objNewLayout;
                            }
                        }

                        // Pending combination keys are flushed against the new locale's layout, or
                        // with null when no locale is current.
                        if (this.CurrentLocale != null)
                        {
                            KeyActionHelper.FlushCombinationKeys(this.CurrentLocale.CurrentLayout);
                        }
                        else
                        {
                            KeyActionHelper.FlushCombinationKeys(null);
                        }

                        if (this.LocaleChanged != null)
                        {
                            this.LocaleChanged(this, EventArgs.Empty);
                        }
                    }
                }
                finally
                {
                    this.m_bBulkChanges = false;
                }

                // Reached only when no exception was thrown, including when the index was already
                // current, so each successful set gives exactly one refresh request.
                this.OnNeedKeyboardUpdate();
            }
        }

        /// <summary>
        /// Returns the input locale handle for the given thread.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern uint GetKeyboardLayout(uint idThread);

        protected virtual void OnNeedKeyboardUpdate()
        {
            if ((!this.m_bBulkChanges) && (this.NeedKeyboardUpdate != null))
            {
                this.NeedKeyboardUpdate(this, EventArgs.Empty);
            }
        }

        protected void OnAllowedCharsChanged()
        {
            if (this.AllowedCharsChanged != null)
            {
                this.AllowedCharsChanged(this, EventArgs.Empty);
            }
        }

        private void objLocale_LayoutChanged(object sender, EventArgs e)
        {
            this.OnNeedKeyboardUpdate();
        }

        private void Current_InputLanguageChanged(object sender, InputLanguageEventArgs e)
        {
            this.DetermineBestLocale();
        }

        private void Current_StateChanged(object sender, InputMethodStateChangedEventArgs e)
        {
            this.OnNeedKeyboardUpdate();
        }

        /// <summary>
        /// Tries three sources in order and stops at the first locale whose ID matches a culture's
        /// full name or two-letter language code, ignoring case. The sources are the thread's
        /// keyboard layout, then the current input language, then each available input language in
        /// turn. For example, an en-US layout matches a locale ID of either en-US or en.
        /// </summary>
        private void DetermineBestLocale()
        {
            try
            {
                uint currentLayout = GetKeyboardLayout(0);

                // The low 16 bits of the keyboard layout handle hold the language ID. Thread 0
                // means the calling thread.
                CultureInfo objCurrentLayout = CultureInfo.GetCultureInfo((int)(currentLayout & 0xFFFF));

                int anIndex = this.m_objLocaleList.FindIndex(obj => (string.Compare(obj.LocaleID, objCurrentLayout.Name, true) == 0) || (string.Compare(obj.LocaleID, objCurrentLayout.TwoLetterISOLanguageName, true) == 0));

                if (anIndex == -1)
                {
                    anIndex = this.m_objLocaleList.FindIndex(obj => (string.Compare(obj.LocaleID, InputLanguageManager.Current.CurrentInputLanguage.Name, true) == 0) || (string.Compare(obj.LocaleID, InputLanguageManager.Current.CurrentInputLanguage.TwoLetterISOLanguageName, true) == 0));
                }

                if (anIndex == -1)
                {
                    foreach (CultureInfo objCulture in InputLanguageManager.Current.AvailableInputLanguages)
                    {
                        anIndex = this.m_objLocaleList.FindIndex(obj => (string.Compare(obj.LocaleID, objCulture.Name, true) == 0) || (string.Compare(obj.LocaleID, objCulture.TwoLetterISOLanguageName, true) == 0));

                        if (anIndex != -1)
                        {
                            break;
                        }
                    }
                }

                // With no match the current locale stays; any exception is swallowed with the same
                // effect.
                if (anIndex != -1)
                {
                    this.CurrentLocaleIndex = anIndex;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the system input language to the first available culture whose full name or
        /// two-letter code matches the current locale ID. If none matches or no locale is current,
        /// nothing changes, and errors are swallowed.
        /// </summary>
        private void UpdateCurrentWinLocale()
        {
            try
            {
                if (this.CurrentLocale == null) return;

                string strLocaleID = this.CurrentLocale.LocaleID;

                foreach (CultureInfo objCulture in InputLanguageManager.Current.AvailableInputLanguages)
                {
                    if ((string.Compare(strLocaleID, objCulture.Name, true) == 0) || (string.Compare(strLocaleID, objCulture.TwoLetterISOLanguageName, true) == 0))
                    {
                        InputLanguageManager.Current.CurrentInputLanguage = objCulture;
                        break;
                    }
                }
            }
            catch { }
        }
    }
}
