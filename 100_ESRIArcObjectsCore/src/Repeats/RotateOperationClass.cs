/*
 * Managed handle for a creatable COM class: none of its methods has a managed body, so the runtime
 * forwards each call to the COM object's own implementation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("D27E809F-806E-11D1-8723-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RotateOperationClass : RotateOperation, IRotateOperation, IOperation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Do();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redo();

		/// <summary>
		/// These can be reached only through an IOperation reference, while the public virtual
		/// methods above serve calls made on the class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOperation.Do();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOperation.Undo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOperation.Redo();
	}
}
