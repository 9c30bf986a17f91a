namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Rest of DockView: showing, activating and the pane's caption.
	/// </summary>
	public partial class DockView
	{
		private bool _visible;
		private string _caption;

		/// <summary>
		/// Whether the pane is shown; showing or hiding runs OnShow as the host's callback does.
		/// </summary>
		public bool Visible
		{
			get { return _visible; }
			set
			{
				if (_visible == value)
					return;
				_visible = value;
				InternalOnShow(value);
			}
		}

		/// <summary>
		/// The text in the pane's title bar.
		/// </summary>
		public string Caption
		{
			get { return _caption; }
			set { _caption = value; }
		}

		/// <summary>
		/// Brings the pane to the front and gives it the focus.
		/// </summary>
		public void Activate()
		{
			InternalOnActivate(true);
		}

		/// <summary>
		/// Gives the pane the focus or takes it away.
		/// </summary>
		public void Activate(bool active)
		{
			InternalOnActivate(active);
		}
	}
}
