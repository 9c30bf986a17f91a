namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Wraps a COM legend description whose one method here, GetEntryInfo, looks up an entry by int
	/// index and returns its description, label and a symbol string through out parameters, each
	/// marshalled from a BSTR to a .NET string.
	/// </summary>
	[ComImport, Guid("CAB4A203-BD10-429F-AD03-F7C1D910070A"), ClassInterface(ClassInterfaceType.None)]
	public class NgLegendDescriptionClass : NgLegendDescription, INgLegendDescription
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetEntryInfo([In] int index, [Out, MarshalAs(UnmanagedType.BStr)] out string pDesc, [Out, MarshalAs(UnmanagedType.BStr)] out string pLabel, [Out, MarshalAs(UnmanagedType.BStr)] out string pSymbolEMF);
	}
}
