namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
	/// Base for ribbon buttons that drop down a menu; clicked like a Button.
	/// </summary>
	public abstract partial class MenuButton : Button
	{
		protected MenuButton() : base()
		{}
	}
}
