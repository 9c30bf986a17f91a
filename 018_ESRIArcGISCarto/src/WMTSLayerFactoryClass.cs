/*
 * Declares a COM-created layer factory wrapper that forwards LoadLayers and Create to native code
 * and returns layers as an IEnumLayer. It also exposes ISupportErrorInfo so callers can ask which
 * interfaces report extended error details.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("9CD8C03C-9CA5-4D41-988C-BE6697B0DB0F")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class WMTSLayerFactoryClass : WMTSLayerFactory, ILayerFactory, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer LoadLayers();
		/// <summary>
		/// Takes any COM object as a raw IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumLayer Create([MarshalAs(UnmanagedType.IUnknown), In] object inputObject);
		/// <summary>
		/// riid is passed by reference, as the COM signature requires. The answer is carried by the
		/// HRESULT, which becomes an exception on failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
