/*
 * Declares two COM calls that pass objects as raw IUnknown pointers. CreateCompatibleObject takes
 * a template object and returns another, and QueryObject takes nothing and returns an object.
 * Unlike IComEmbeddedPropertyPage, which uses VARIANTs, these values are always interface
 * pointers.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;


	[ComImport, Guid("76951CC8-DBB1-11D2-B868-00600802E603"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IComPropertyPageObjectFactory
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateCompatibleObject([MarshalAs(UnmanagedType.IUnknown), In] object objTemplate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object QueryObject();

		#endregion
	}
}
