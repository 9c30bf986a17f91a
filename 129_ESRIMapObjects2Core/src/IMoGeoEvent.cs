// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a geo event with two coordinate calls, MoveTo at DispId 7 and Move at
	/// DispId 8, each taking two doubles; because calls bind by DispId, swapping the two numbers
	/// would swap which server routine runs.
	/// </summary>
	[ComImport]
	[Guid("0181E06D-844D-4BAA-9F7A-8D900E5CFEE8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoGeoEvent
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(7)]
		void MoveTo(double X, double Y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(8)]
		void Move(double X, double Y);
	}
}
