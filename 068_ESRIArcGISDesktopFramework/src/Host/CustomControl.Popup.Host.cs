namespace ESRI.ArcGIS.Desktop.Framework
{
	public abstract partial class CustomControl
	{
		/// <summary>
		/// Closes the drop-down the control is shown in; the drop-down is kept by the native shell.
		/// </summary>
		protected void ClosePopup()
		{
			throw new System.NotSupportedException("The drop-down is kept by the native shell.");
		}
	}
}
