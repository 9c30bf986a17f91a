/*
 * Wraps a native COM parser that turns a feature into label text. FindLabel takes an IFeature, and
 * in its second overload also an ILayerFields, and returns the text as a BSTR string. LastError
 * hands back a number, a line and a description through ref arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("41F47AF0-8D99-4AFD-8D3B-177A7A427C4B")]
	public class HotLinkExpressionParserClass : HotLinkExpressionParser, IAnnotationExpressionParser, IAnnotationExpressionParser2, ICodedValueAttributes
	{
		/// <summary>
		/// Public, and so reachable on the class itself. The feature crosses as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindLabel([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		/// <summary>
		/// All three arguments are [In][Out] ref, so each must be assigned before the call and is
		/// overwritten with what the native object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LastError([In] [Out] ref int number, [In] [Out] ref int line, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Description);

		/// <summary>
		/// Expression, AttributeCount and the int indexer are explicit, so they need an
		/// IAnnotationExpressionParser2 reference.
		/// </summary>
		extern string IAnnotationExpressionParser2.Expression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern int IAnnotationExpressionParser2.AttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IAnnotationExpressionParser2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindLabel([In] [MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In] [MarshalAs(UnmanagedType.Interface)] ILayerFields pLayerFields);

		/// <summary>
		/// Explicit copy for IAnnotationExpressionParser2. The public LastError above answers calls
		/// on the class itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAnnotationExpressionParser2.LastError([In] [Out] ref int number, [In] [Out] ref int line, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Description);
	}
}
