namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class ComboBox
	{
		private string _text = string.Empty;

		/// <summary>
		/// The text in the combobox's edit box.
		/// </summary>
		protected string Text
		{
			get { return _text; }
			set { _text = value ?? string.Empty; }
		}
	}
}
