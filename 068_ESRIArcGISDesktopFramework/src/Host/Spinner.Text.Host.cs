namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class Spinner
	{
		private string _text = string.Empty;

		/// <summary>
		/// The text in the spinner's edit box.
		/// </summary>
		protected string Text
		{
			get { return _text; }
			set { _text = value ?? string.Empty; }
		}
	}
}
