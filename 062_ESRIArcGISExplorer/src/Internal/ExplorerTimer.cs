namespace ESRI.ArcGISExplorer.Internal
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// A timer class used by ArcGIS Explorer UI rather than the Windows Forms Timer class.
    /// </summary>
    /// <exclude />
    [InternalUseOnly]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ExplorerTimer : System.Windows.Forms.Timer
    {
        /// <summary>
        /// Each thread has its own flag, starting false. Windows Forms timers tick on the thread
        /// running their message loop, so the flag has to be set on that thread.
        /// </summary>
        [ThreadStatic]
        private static bool _suppressTick = false;

        #region Constructors
        /// <summary>
        /// Initializes an ExplorerTimer.
        /// </summary>
        public ExplorerTimer(System.ComponentModel.IContainer components)
            : base(components)
        {
        }

        /// <summary>
        /// Initializes an ExplorerTimer.
        /// </summary>
        public ExplorerTimer()
            : base()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets whether the Tick is suppressed on the current thread.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool SuppressTick
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return _suppressTick; }
            [param: MarshalAs(UnmanagedType.U1)]
            set { _suppressTick = value; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Calls the delegate defined in EventHandler unless tick on timers is disabled.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTick(EventArgs e)
        {
            // A suppressed tick is dropped rather than queued. The timer keeps running, and the
            // next tick after clearing the flag fires as normal.
            if (SuppressTick)
                return;
            base.OnTick(e);
        }
        #endregion
   }
}
