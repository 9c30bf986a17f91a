/*
 * Declares a COM interface through which a feature class reports its drawing needs. It gives the
 * fields a renderer must read and whether the class does custom drawing. It also gives any custom
 * renderer, with its property page class ID and exclusivity flag. Each getter and method is a
 * runtime-implemented call dispatched by slot order.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("AE0603C6-A98B-11D2-AADA-00C04FA37B82")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassDraw
	{
		[DispId(1610678272)]
		IFields RequiredFieldsForDraw
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool DoesCustomDrawing();

		/// <summary>
		/// CustomRenderer is returned as a VARIANT and surfaces as object, so callers must cast it
		/// to the renderer type they expect.
		/// </summary>
		[DispId(1610678274)]
		object CustomRenderer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(1610678275)]
		UID CustomRendererPropPageCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		bool ExclusiveCustomRenderer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HasCustomRenderer();
	}
}
