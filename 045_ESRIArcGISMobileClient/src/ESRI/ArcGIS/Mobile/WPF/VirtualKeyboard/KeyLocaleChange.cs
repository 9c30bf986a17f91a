namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Implementation of <see cref="ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard.IKeyAction"/> for switching between keyboard layouts in 
    /// <see cref="ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard.KeyboardControl"/> control.
    /// </summary>
    internal class KeyLocaleChange : KeyActionBase
    {
        #region members

        IKeyboard m_objKeyboard = null;
        string m_strLocaleID = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="objKeyboard">the keyboard object that will switch languages</param>
        /// <param name="strLocaleID">a valid resource name for a set of resources for keyboard, the action has to be associated with</param>
        public KeyLocaleChange(IKeyboard objKeyboard, string strLocaleID)
        {
            m_objKeyboard = objKeyboard;
            m_strLocaleID = strLocaleID;
        }

        /// <summary>
        /// Get locale, the action leads to. This locale can be passed to <see cref="VirtualKeyboardFactory"/> to get the corresponding
        /// keyboard control.
        /// </summary>
        public string TargetLocale
        {
            // The locale exactly as it was passed to the constructor; it is not checked here.
            get { return m_strLocaleID; }
        }

        /// <summary>
        /// Change the keyboard UI language.
        /// </summary>
        public override void DoAction()
        {
            // With a null keyboard, the locale is not changed, but combination keys are still
            // flushed.
            if (m_objKeyboard != null)
            {
                m_objKeyboard.ChangeLocaleTo(m_strLocaleID);
            }

            // Runs after the locale switch, whether or not a keyboard was given, so pending
            // combination keys do not carry over into the new layout.
            KeyActionHelper.FlushCombinationKeys(null);
        }

        #endregion
    }
}
