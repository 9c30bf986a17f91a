namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Helper class represent click on keyboard layout key
    /// </summary>
    internal class KeyLayout : KeyActionBase
    {
        #region Members
        /// <summary>
        /// Keyboard locale
        /// </summary>
        private IKeyboardLocale m_objKeyLocale;

        /// <summary>
        /// Layout ID
        /// </summary>
        private string m_strLayoutID;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the KeyLayout class
        /// </summary>
        /// <param name="objKeyLocale">Keyboard locale</param>
        /// <param name="strLayoutID">Layout ID</param>
        public KeyLayout(IKeyboardLocale objKeyLocale, string strLayoutID)
        {
            m_objKeyLocale = objKeyLocale;
            m_strLayoutID = strLayoutID;
        }
        #endregion

        #region Overridden methods and properties
        /// <summary>
        /// Gets Key enabled property
        /// </summary>
        public override bool IsEnabled
        {
            get
            {
                // Layout IDs are matched ignoring case. With no match the key is disabled.
                IKeyboardLayout layout = m_objKeyLocale.LayoutList.Find(
                    delegate(IKeyboardLayout obj)
                    {
                        return string.Compare(obj.LayoutID, m_strLayoutID, true) == 0;
                    }
                );

                return layout != null && layout.IsEnabled();
            }
        }

        /// <summary>
        /// Executes key action.
        /// </summary>
        public override void DoAction()
        {
            // An unknown layout ID leaves the current layout unchanged, but the combination keys
            // are still flushed.
            IKeyboardLayout layout = m_objKeyLocale.LayoutList.Find(
                delegate(IKeyboardLayout obj)
                {
                    return string.Compare(obj.LayoutID, m_strLayoutID, true) == 0;
                }
            );
            if (layout != null)
            {
                m_objKeyLocale.CurrentLayout = layout;
            }

            // Clears pending combination keys so a half-entered key combination does not carry
            // over into the new layout.
            KeyActionHelper.FlushCombinationKeys(null);
        }
        #endregion
    }
}
