/*
 * Binds to a native parser object through extern InternalCall stubs, so every call runs in native
 * code, with strings marshaled as BSTRs and features as interface pointers. FindLabel takes a
 * feature, optionally with layer fields, and returns a string, while LastError writes into
 * variables the caller supplies. The members of IAnnotationExpressionParser2 (its LastError,
 * Expression, AttributeCount and indexer) are explicit, so they are reached only through a
 * reference of that interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Class implementation for ESRI.ArcGIS.Carto.AnnotationExpressionParser
	/// </summary>
	[Guid("789a75df-041a-439d-b1c2-41403449cf85")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class AnnotationExpressionParserClass : AnnotationExpressionParser, IAnnotationExpressionParser, IAnnotationExpressionParser2, ICodedValueAttributes
	{
		#region Methods (3) 

		// Public Methods (3) 

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindLabel([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature);

		/// <summary>
		/// number, line and Description are ref In/Out parameters, so callers must initialize all
		/// three before the call and read the values back afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void LastError([In, Out] ref int number, [In, Out] ref int line, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindLabel([In, MarshalAs(UnmanagedType.Interface)] IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] ILayerFields pLayerFields);

		#endregion Methods 

		#region Methods (1) 

		// Private Methods (1) 

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IAnnotationExpressionParser2.LastError([In, Out] ref int number, [In, Out] ref int line, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);

		#endregion Methods 

		#region Properties (3) 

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

		/// <summary>
		/// Explicit indexer whose string getter is reachable only through an
		/// IAnnotationExpressionParser2 reference, for example
		/// ((IAnnotationExpressionParser2)parser)[0].
		/// </summary>
		extern string IAnnotationExpressionParser2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion Properties 
	}
}
