namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Wraps a COM legend that can be hidden, shown in a chosen esriNgLegendDisplayMode, or
	/// refreshed, with each call forwarded to the COM object.
	/// </summary>
	[ComImport, Guid("9B334D4F-D75F-11D4-8262-00500487CC1A"), ClassInterface(ClassInterfaceType.None)]
	public class NgLegendClass : NgLegend, INgLegend
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Hide();

		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show([In] esriNgLegendDisplayMode displayMode);

		
		/// <summary>
		/// If displayMode is omitted, Refresh uses esriNgLegendCountMode, while Show needs the mode
		/// given explicitly.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Refresh([In] esriNgLegendDisplayMode displayMode = esriNgLegendDisplayMode.esriNgLegendCountMode);
	}
}
