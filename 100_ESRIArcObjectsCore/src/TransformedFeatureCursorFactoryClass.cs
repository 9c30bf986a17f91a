/*
 * Declares a creatable COM factory whose single Create call forwards by InternalCall to the native
 * object. Create takes an existing IFeatureCursor and an ITransformationMethod and returns another
 * IFeatureCursor.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TransformedFeatureCursorFactory
	/// </summary>
	[Guid("CAFD418A-8188-47B9-BA9A-1716F752194D")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class TransformedFeatureCursorFactoryClass : TransformedFeatureCursorFactory, ITransformedFeatureCursorFactory
	{
		/// <summary>
		/// Both inputs and the result cross as COM interface pointers. Nothing here links the
		/// returned cursor to the input one, so any relation between them is kept natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureCursor Create(
							[In] [MarshalAs(UnmanagedType.Interface)] IFeatureCursor FeatureCursor, 
							[In] [MarshalAs(UnmanagedType.Interface)] ITransformationMethod TransformationMethod);
	}
}
