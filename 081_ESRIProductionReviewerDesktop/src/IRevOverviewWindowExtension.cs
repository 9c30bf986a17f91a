namespace ESRI.Production.Reviewer.Desktop
{
	[System.Runtime.InteropServices.GuidAttribute("176198DE-4482-4130-9A24-9EFE2C36361F")]
	public interface IRevOverviewWindowExtension
	{
		/// <summary>
		/// Write-only: the extension is given the current overview window but does not expose it
		/// back through this interface.
		/// </summary>
		IRevOverviewWindowDialog CurrentOverviewWindow {set;}
	}
}
