/*
 * Exposes a COM string enumerator to .NET. Next's string comes back from the COM object through
 * BSTR marshalling, and Reset's effect lives entirely in that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2C8B9671-61BC-4A45-88DE-A9AF771B3BD3")]
	public class PLTSCatEnumClass : PLTSCatEnum, IPLTSCatEnum
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();
	}
}
