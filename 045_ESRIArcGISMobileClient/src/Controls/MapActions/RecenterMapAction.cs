using System.Windows.Input;
using ESRI.ArcGIS.Mobile.WPF;

namespace ESRI.ArcGIS.Mobile.Client.Controls.MapActions
{
	/// <summary>
	/// Changes the mouse cursor to a hand.  Should be used
	/// in order to signify that the <see cref="ESRI.ArcGIS.Mobile.WPF.MapControl"/>
	/// or <see cref="ESRI.ArcGIS.Mobile.WPF.SceneControl"/> cursor should be changed.
	/// </summary>
	internal class RecenterMapAction : MapAction
	{
		private static Cursor _oldCursor;

		internal RecenterMapAction() { }

		protected override void OnActivate()
		{
			// The cursor is saved before switching to the hand so that deactivation can put it
			// back; the field is static and shared by every instance.
			_oldCursor = this.MapControl.Cursor;
			this.MapControl.Cursor = Cursors.Hand;
			this.MapControl.Map.CurrentNavigationMode = NavigationMode.Recenter;
		}

		protected override void OnDeactivate()
		{
			this.MapControl.Cursor = _oldCursor;
			base.OnDeactivate();
		}
	}
}
