/*
 * Declares two COM calls that exchange VARIANT values: CreateCompatibleObject takes a kind and
 * returns an object, and QueryObject hands an object to the page. Because both travel as VARIANTs,
 * boxed values as well as COM objects can be passed.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport, Guid("063304C3-7B90-48E9-B2D3-E795A8BA926B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IComEmbeddedPropertyPage
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);

		#endregion
	}
}
