/*
 * Imports a COM enumerator of field pairs; each Next call fills a source and a target IField
 * through out parameters. Vtable slots follow declaration order, so Next must stay ahead of Reset.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to field-to-field mappings sequentially.
	/// </summary>
	[ComImport]
	[InterfaceType(1)]
	[Guid("07009C64-183B-4AA9-801F-AD8665449C79")]
	[TypeLibType((short) 256)]
	public interface IEnumFieldMap
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(
			[MarshalAs(UnmanagedType.Interface)] out IField ppSourceField,
			[MarshalAs(UnmanagedType.Interface)] out IField ppTargetField);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
