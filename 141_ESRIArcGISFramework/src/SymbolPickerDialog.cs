// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("6830341F-2889-43AD-8F0E-0E85D2BD63D8"), CoClass(typeof(SymbolPickerDialogClass))]
	public interface SymbolPickerDialog : ISymbolPickerDialog
	{
	}
}
