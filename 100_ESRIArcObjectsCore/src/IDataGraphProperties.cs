/*
 * Declares one COM method, EditAdvancedProperties, which takes no arguments and returns nothing,
 * so a failure only shows up as an exception raised from the returned HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("1528024D-E4A1-11D3-A665-0008C7DF88DB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataGraphProperties
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EditAdvancedProperties();
	}
}
