namespace Esri.ArcGISRuntime.Layers
{
    ///<summary>Manages playback of a KML tour.</summary>
    ///<remarks>
    ///<para>A KML tour flies the display to a series of predefined camera views ("flyTo"s), optionally focusing or emphasizing a KML feature at each view and adding a message balloon. A KML tour consists of several KML flyTos and a KML playlist that specifies the order of the flyTos. See the [KML 2.2 specifications](http://www.opengeospatial.org/standards/kml/) for more information about KML tours.</para>
    ///<para>The KmlTourPlaylistControl is used to play the flyTos in the correct order and at the correct times.</para>
    /// </remarks>
    public class KmlTourPlaylistControl
    {
        #region constructor
        ///<summary>Constructor</summary>
        ///<remarks>Instantiates the control. The control is not attached to anything when it is first instantiated.</remarks>
        public KmlTourPlaylistControl()
        {
            _coreKmlTourPlaylist = new RuntimeCoreNet.CoreKmlTourPlaylistControl();
        }
        #endregion

        #region Internal fields
        private RuntimeCoreNet.CoreKmlTourPlaylistControl _coreKmlTourPlaylist;

        /// <summary>
        /// Every public member goes through this accessor rather than the field, so all of them
        /// share the null check below.
        /// </summary>
        internal RuntimeCoreNet.CoreKmlTourPlaylistControl CoreKmlTourPlaylistControl
        {
            get
            {
                // The constructor already creates the core control, so this branch only runs if
                // the field has been cleared; recreating it here means callers never see null.
                if (_coreKmlTourPlaylist == null)
                {
                    _coreKmlTourPlaylist = new RuntimeCoreNet.CoreKmlTourPlaylistControl();
                }
                return _coreKmlTourPlaylist;
            }
        }        
        #endregion

        #region properties
        /// <summary>
        /// Returns the total duration of the KML tour in seconds.
        /// </summary>
        public double TotalDuration
        {
            get
            {
                // Each read queries the core control, so repeated reads during playback can return
                // different values.
                return CoreKmlTourPlaylistControl.TotalDuration();
            }            
        }

        /// <summary>
        /// The duration of the KML tour currently played in seconds.
        /// </summary>
        /// <seealso cref="TotalDuration"/>
        public double CurrentDuration
        {
            get
            {
                // Reads the live playback position in seconds from the core control, with no value
                // cached on this side.
                return CoreKmlTourPlaylistControl.CurrentDuration();
            }
            set
            {
                // The value is passed to the core control unchecked, so any range limits relative
                // to TotalDuration are enforced there, not here.
                CoreKmlTourPlaylistControl.SetCurrentDuration(value);
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Unpauses the playback of the KML tour.
        /// </summary>
        public void Unpause()
        {
            CoreKmlTourPlaylistControl.Unpause();
        }

        /// <summary>
        /// Pause the playback of the KML tour.
        /// </summary>
        public void Pause()
        {
            CoreKmlTourPlaylistControl.Pause();
        }

        /// <summary>
        /// Resets the current KML tour to the beginning.
        /// </summary>
        public void Reset()
        {
            CoreKmlTourPlaylistControl.Reset();
        }
        #endregion
    }
}
