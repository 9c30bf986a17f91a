/*
 * Map action that, while active, puts the map into zoom-out navigation and shows a note over the
 * map control; deactivating it hides the note again.
 */
using System.Windows;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
    /// <summary>
    /// Zooms out the map.
    /// </summary>
    internal class ZoomOutMapAction : MapAction
    {
        #region Constructors (1) 

 
        internal ZoomOutMapAction()
        {
        }
        #endregion Constructors 

        #region Methods (2) 

        // Protected Methods (2) 

        protected override void OnActivate()
        {
            MapControl.Map.CurrentNavigationMode = NavigationMode.ZoomOut;
            MapControl.MapNote = Properties.Resources.ZoomOutMapActionMapNote;
            MapControl.MapNoteVisibility = Visibility.Visible;
        }

        /// <summary>
        /// Only the note is hidden here; the navigation mode is not reset, so it stays ZoomOut
        /// until something else changes it.
        /// </summary>
        protected override void OnDeactivate()
        {
            MapControl.MapNoteVisibility = Visibility.Collapsed;
        }
        #endregion Methods 
    }
}
