namespace ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard
{
    /// <summary>
    /// Implements a simple action attached to a key.
    /// </summary>
    internal abstract class KeyActionBase : IKeyAction
    {
        #region Members

        /// <summary>
        /// The action to be performed.
        /// </summary>
        abstract public void DoAction();

        /// <summary>
        /// Whether the key is associated with a "shift" key and is currently activated.
        /// </summary>
        /// <value>
        /// The default value of this property is <see langword="false"/>.
        /// </value>
        /// <seealso cref="ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard.IKeyAction.IsActive"/>
        public virtual bool IsActive
        {
            // Returns false by default; override for keys that hold an on or off state.
            get
            {
                //Most keys don't take it into account.
                return false;
            }
        }

        /// <summary>
        /// When set to <see langword="false"/>, the corresponding key is grayed (unable to be pressed by the user).
        /// </summary>
        /// <value>
        /// The default value of this property is <see langword="true"/>.
        /// </value>
        /// <seealso cref="ESRI.ArcGIS.Mobile.WPF.VirtualKeyboard.IKeyAction.IsEnabled"/>
        public virtual bool IsEnabled
        {
            // Enabled by default; override to gray out a key.
            get
            {
                //Keys are enabled most of the time.
                return true;
            }
        }

        #endregion
    }
}
